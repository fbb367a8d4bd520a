/*
 * Declares the COM interface for one policy qualifier, plus CPolicyQualifier, which adds no
 * members and is the type collections accept. Its only call, InitializeEncode, sends a BSTR string
 * and a PolicyQualifierType to the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [Guid("728AB31C-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface IPolicyQualifier
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        void InitializeEncode([In] [MarshalAs(UnmanagedType.BStr)] string strQualifier, [In] PolicyQualifierType Type);
    }

    [Guid("884E201C-217D-11DA-B2A4-000E7BBB2B09")]
    [ComImport]
    internal interface CPolicyQualifier : IPolicyQualifier
    {
    }
}
