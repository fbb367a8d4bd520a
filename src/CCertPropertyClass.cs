/*
 * Binds the general COM certificate-property object. CCertProperty creates CCertPropertyClass
 * through CoClass. Its four members, with their DispIds, recur unchanged in the specialized
 * property classes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [ComImport]
    [CoClass(typeof(CCertPropertyClass))]
    [Guid("884E202E-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CCertProperty : ICertProperty
    {
    }

    /// <summary>
    /// Shares its GUID with CCertProperty, so this is the class identifier, and it exposes only
    /// ICertProperty and CCertProperty.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("884E202E-217D-11DA-B2A4-000E7BBB2B09")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    internal class CCertPropertyClass : ICertProperty, CCertProperty
    {
        /// <summary>
        /// Three of the four members take the same trio of arguments: a context flag, an
        /// EncodingType and the certificate string.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitializeFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);

        /// <summary>
        /// InitializeDecode takes no context flag, only the encoding and the encoded data.
        /// </summary>
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitializeDecode([In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        public virtual extern void SetValueOnCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);
    }
}
