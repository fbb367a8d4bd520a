/*
 * Declares the COM interface for an OS-version attribute, encoded from a single version string or
 * decoded from encoded data. The base Initialize is repeated first to keep the vtable slots
 * aligned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("728AB32A-217D-11DA-B2A4-000E7BBB2B09")]
    [ComImport]
    internal interface IX509AttributeOSVersion : IX509Attribute
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        void Initialize([MarshalAs(UnmanagedType.Interface)] [In] CObjectId pObjectId, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr)] [In] string strEncodedData);

        /// <summary>
        /// Unlike the other encoders, this one takes only the string, marshaled as a BSTR, and no
        /// EncodingType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        void InitializeEncode([MarshalAs(UnmanagedType.BStr)] [In] string strOSVersion);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        void InitializeDecode([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr)] [In] string strEncodedData);
    }
}
