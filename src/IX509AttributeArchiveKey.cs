/*
 * Declares the COM interface for an archive-key attribute. It is built either by encoding an
 * IX509PrivateKey with a CA certificate string, an algorithm CObjectId and an int strength, or by
 * decoding existing data. The resulting blob is read back in a chosen encoding.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("728AB327-217D-11DA-B2A4-000E7BBB2B09")]
    [ComImport]
    internal interface IX509AttributeArchiveKey : IX509Attribute
    {
        /// <summary>
        /// This repeats the base Initialize because an imported COM interface lays out its vtable
        /// only from the members it declares itself, so the base interface's members come first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        void Initialize([MarshalAs(UnmanagedType.Interface)] [In] CObjectId pObjectId, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr)] [In] string strEncodedData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        void InitializeEncode([MarshalAs(UnmanagedType.Interface)] [In] IX509PrivateKey pKey, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr)] [In] string strCAXCert, [MarshalAs(UnmanagedType.Interface)] [In] CObjectId pAlgorithm, [In] int EncryptionStrength);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        void InitializeDecode([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr)] [In] string strEncodedData);

        /// <summary>
        /// SpecialName together with the get_ prefix marks a getter that takes a parameter, which
        /// C# cannot declare as a property, so callers invoke it as a method and receive the BSTR
        /// as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_EncryptedKeyBlob([In] EncodingType Encoding);
    }
}
