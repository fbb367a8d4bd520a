/*
 * Describes one cryptographic provider, set up either from a name or from a provider type plus an
 * algorithm identifier. It can then report a default security descriptor and build a CCspStatus
 * for an algorithm and a set of operations.
 */
using CERTENROLLLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace CERTENROLLLib
{
    [ComImport, Guid("728AB307-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    interface ICspInformation
    {
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeFromName([In][MarshalAs(UnmanagedType.BStr)] string strName);

        /// <summary>
        /// These three inputs together select the provider. pAlgorithm is passed as a COM interface
        /// pointer.
        /// </summary>
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeFromType([In] X509ProviderType Type, [In][MarshalAs(UnmanagedType.Interface)] CObjectId pAlgorithm, [In] bool MachineContext);

        /// <summary>
        /// MachineContext is passed as a COM boolean. The descriptor comes back as a BSTR string.
        /// </summary>
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDefaultSecurityDescriptor([In] bool MachineContext);

        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CCspStatus GetCspStatusFromOperations([In][MarshalAs(UnmanagedType.Interface)] CObjectId pAlgorithm, [In] AlgorithmOperationFlags Operations);
    }

    /// <summary>
    /// Empty interface with its own Guid. It is the parameter type that CCspStatus.Initialize and
    /// the CCspInformations queries take.
    /// </summary>
    [ComImport, Guid("884E2007-217D-11DA-B2A4-000E7BBB2B09")]
    interface CCspInformation : ICspInformation
    {
    }
}
