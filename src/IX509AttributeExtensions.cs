/*
 * Declares the COM interface for an attribute that wraps a set of extensions, filled either from a
 * CX509Extensions reference or by decoding encoded data. The base Initialize is redeclared first
 * to match the native vtable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("728AB324-217D-11DA-B2A4-000E7BBB2B09")]
    [ComImport]
    internal interface IX509AttributeExtensions : IX509Attribute
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        void Initialize([MarshalAs(UnmanagedType.Interface)] [In] CObjectId pObjectId, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr)] [In] string strEncodedData);

        /// <summary>
        /// Only the collection's COM interface pointer is passed, so the caller passes no encoding
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        void InitializeEncode([MarshalAs(UnmanagedType.Interface)] [In] CX509Extensions pExtensions);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        void InitializeDecode([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr)] [In] string strEncodedData);
    }
}
