/*
 * Declares the base COM interface for a request attribute, plus CX509Attribute, which adds no
 * members. Initialize builds the attribute from a CObjectId, an EncodingType, and the encoded data
 * as a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("728AB322-217D-11DA-B2A4-000E7BBB2B09")]
    [ComImport]
    internal interface IX509Attribute
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        void Initialize([MarshalAs(UnmanagedType.Interface)] [In] CObjectId pObjectId, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr)] [In] string strEncodedData);
    }

    [Guid("884E2022-217D-11DA-B2A4-000E7BBB2B09")]
    [ComImport]
    internal interface CX509Attribute : IX509Attribute
    {
    }
}
