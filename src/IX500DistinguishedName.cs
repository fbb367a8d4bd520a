/*
 * Declares the COM interface for an X.500 distinguished name, with Decode reading an encoded name
 * and Encode taking a name string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("728AB303-217D-11DA-B2A4-000E7BBB2B09")]
    [ComImport]
    internal interface IX500DistinguishedName
    {
        /// <summary>
        /// The defaults are compiled into each caller, so dn.Decode(s) sends
        /// XCN_CRYPT_STRING_BASE64 and XCN_CERT_NAME_STR_NONE. Callers with other input must pass
        /// the encoding explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        void Decode([MarshalAs(UnmanagedType.BStr)] [In] string strEncodedName, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64, [In] X500NameFlags NameFlags = X500NameFlags.XCN_CERT_NAME_STR_NONE);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        void Encode([MarshalAs(UnmanagedType.BStr)] [In] string strName, [In] X500NameFlags NameFlags = X500NameFlags.XCN_CERT_NAME_STR_NONE);
    }
}
