/*
 * Declares the COM interface for a CSP-provider attribute. It is built from an X509KeySpec, a
 * provider name, an encoding and a signature string, or decoded from encoded data. The signature
 * can be read back in any requested EncodingType. The base Initialize leads the member list to
 * keep the vtable slots in order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("728AB32B-217D-11DA-B2A4-000E7BBB2B09")]
    [ComImport]
    internal interface IX509AttributeCspProvider : IX509Attribute
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        void Initialize([MarshalAs(UnmanagedType.Interface)] [In] CObjectId pObjectId, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr)] [In] string strEncodedData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        void InitializeEncode([In] X509KeySpec KeySpec, [MarshalAs(UnmanagedType.BStr)] [In] string strProviderName, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr)] [In] string strSignature);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        void InitializeDecode([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr)] [In] string strEncodedData);

        /// <summary>
        /// This getter takes a parameter, so it is a SpecialName method rather than a C# property,
        /// and the caller chooses the output encoding on each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Signature([In] EncodingType Encoding);
    }
}
