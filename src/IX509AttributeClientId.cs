/*
 * Declares the COM interface for a client-id attribute, which can be encoded from a
 * RequestClientInfoClientId and three BSTR strings or decoded from existing data. The base
 * Initialize is redeclared first because the COM vtable is built only from this interface's own
 * members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [Guid("728AB325-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface IX509AttributeClientId : IX509Attribute
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        void Initialize([MarshalAs(UnmanagedType.Interface)] [In] CObjectId pObjectId, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr)] [In] string strEncodedData);

        /// <summary>
        /// All three strings are marshaled as BSTRs marked [In], so nothing the native side does to
        /// them is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        void InitializeEncode([In] RequestClientInfoClientId ClientId, [In] [MarshalAs(UnmanagedType.BStr)] string strMachineDnsName, [In] [MarshalAs(UnmanagedType.BStr)] string strUserSamName, [In] [MarshalAs(UnmanagedType.BStr)] string strProcessName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        void InitializeDecode([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr)] [In] string strEncodedData);
    }
}
