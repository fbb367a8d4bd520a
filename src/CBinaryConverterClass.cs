/*
 * Binds a COM converter between encoded strings, byte-array VARIANTs, and string or VARIANT
 * arrays. Callers create it with new CBinaryConverter(), which the CoClass attribute maps to
 * CBinaryConverterClass, and each extern method forwards to the COM object. Optional Encoding
 * parameters default to base64. VARIANT arguments are passed as ref object, so callers must hold
 * them in a variable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [Guid("8D7928B4-4E17-428D-9A17-728DF00D1B2B")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface IBinaryConverter2
    {
        /// <summary>
        /// Takes the input encoding explicitly. The output Encoding falls back to base64 when the
        /// caller omits it, a default compiled into each call site.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StringToString([In][MarshalAs(UnmanagedType.BStr)] string strEncodedIn, [In] EncodingType EncodingIn, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);

        /// <summary>
        /// The byte array goes in as a VARIANT by reference, so a byte[] must first be stored in an
        /// object local.
        /// </summary>
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string VariantByteArrayToString([In][MarshalAs(UnmanagedType.Struct)] ref object pvarByteArray, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);

        /// <summary>
        /// Returns the VARIANT unwrapped as object, so callers cast it to the type they expect.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object StringToVariantByteArray([In][MarshalAs(UnmanagedType.BStr)] string strEncoded, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);

        /// <summary>
        /// DispIds from 1610809344 upward form a second range after the first three methods.
        /// Late-bound callers locate methods by these numbers, so they must not change.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object StringArrayToVariantArray([In][MarshalAs(UnmanagedType.Struct)] ref object pvarStringArray);

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object VariantArrayToStringArray([In][MarshalAs(UnmanagedType.Struct)] ref object pvarVariantArray);
    }

    [ComImport]
    [CoClass(typeof(CBinaryConverterClass))]
    [Guid("884E2002-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CBinaryConverter : IBinaryConverter2
    {
    }

    /// <summary>
    /// Shares its GUID with CBinaryConverter, making it the class identifier. Its five methods and
    /// their defaults mirror IBinaryConverter2 one for one.
    /// </summary>
    [Guid("884E2002-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    internal class CBinaryConverterClass : IBinaryConverter2, CBinaryConverter
    {
        /// <summary>
        /// These optional defaults apply only when the class type is called directly. Calls through
        /// the interface use the interface's defaults, which are the same.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StringToString([In][MarshalAs(UnmanagedType.BStr)] string strEncodedIn, [In] EncodingType EncodingIn, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);

        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string VariantByteArrayToString([In][MarshalAs(UnmanagedType.Struct)] ref object pvarByteArray, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object StringToVariantByteArray([In][MarshalAs(UnmanagedType.BStr)] string strEncoded, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);

        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object StringArrayToVariantArray([In][MarshalAs(UnmanagedType.Struct)] ref object pvarStringArray);

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object VariantArrayToStringArray([In][MarshalAs(UnmanagedType.Struct)] ref object pvarVariantArray);
    }
}
