/*
 * Declares the COM interface for a renewal-certificate attribute. It is built from a certificate
 * string in a stated encoding, or decoded from encoded data. The certificate is then read back, in
 * whatever encoding the caller asks for, through a getter that takes a parameter. The base
 * Initialize comes first to line up the vtable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [Guid("728AB326-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface IX509AttributeRenewalCertificate : IX509Attribute
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        void Initialize([MarshalAs(UnmanagedType.Interface)] [In] CObjectId pObjectId, [In] EncodingType Encoding, [In] [MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        void InitializeEncode([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr)] [In] string strCert);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        void InitializeDecode([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr)] [In] string strEncodedData);

        /// <summary>
        /// This is marked SpecialName because C# cannot declare a getter that takes a parameter, so
        /// callers write attr.get_RenewalCertificate(encoding).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RenewalCertificate([In] EncodingType Encoding);
    }
}
