/*
 * Declares the COM interface for an archive-key-hash attribute. It is filled either from an
 * encrypted key blob string or by decoding encoded data. Its hash blob is then read back through a
 * getter that takes the output EncodingType. The base Initialize is redeclared first so that the
 * vtable slots line up.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [Guid("728AB328-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface IX509AttributeArchiveKeyHash : IX509Attribute
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        void Initialize([MarshalAs(UnmanagedType.Interface)] [In] CObjectId pObjectId, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr)] [In] string strEncodedData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        void InitializeEncodeFromEncryptedKeyBlob([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr)] [In] string strEncryptedKeyBlob);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        void InitializeDecode([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr)] [In] string strEncodedData);

        /// <summary>
        /// This is a getter that takes a parameter, so it is called as a method, and the returned
        /// BSTR is converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_EncryptedKeyHashBlob([In] EncodingType Encoding);
    }
}
