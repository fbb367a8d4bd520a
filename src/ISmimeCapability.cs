/*
 * Declares the COM interface for one S/MIME capability, plus CSmimeCapability, which adds no
 * members. It is set up by a single Initialize call that pairs a CObjectId reference with an int
 * BitCount.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [Guid("728AB319-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface ISmimeCapability
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        void Initialize([MarshalAs(UnmanagedType.Interface)] [In] CObjectId pObjectId, [In] int BitCount);
    }

    [Guid("884E2019-217D-11DA-B2A4-000E7BBB2B09")]
    [ComImport]
    internal interface CSmimeCapability : ISmimeCapability
    {
    }
}
