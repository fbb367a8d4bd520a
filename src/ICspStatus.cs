/*
 * Pairs one provider description with one algorithm in a COM status object; Initialize takes both.
 */
using CERTENROLLLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace CERTENROLLLib
{
    [ComImport, Guid("728AB309-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    interface ICspStatus
    {
        /// <summary>
        /// Both arguments are passed as COM interface pointers. The CCspInformation can be one
        /// obtained from CCspInformations.get_ItemByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        void Initialize([In][MarshalAs(UnmanagedType.Interface)] CCspInformation pCsp, [In][MarshalAs(UnmanagedType.Interface)] ICspAlgorithm pAlgorithm);
    }

    [ComImport, Guid("884E2009-217D-11DA-B2A4-000E7BBB2B09")]
    interface CCspStatus : ICspStatus
    {
    }
}
