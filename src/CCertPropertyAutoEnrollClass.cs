/*
 * Binds a COM certificate property tied to a template name, and CCertPropertyAutoEnroll creates
 * CCertPropertyAutoEnrollClass through CoClass. It shares the four certificate members and their
 * DispIds with CCertPropertyClass. It adds Initialize, which takes the template name as a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [ComImport]
    [CoClass(typeof(CCertPropertyAutoEnrollClass))]
    [Guid("884E2032-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CCertPropertyAutoEnroll : ICertPropertyAutoEnroll
    {
    }

    /// <summary>
    /// Has the same GUID as CCertPropertyAutoEnroll, so this is the class identifier, and no class
    /// interface is generated.
    /// </summary>
    [Guid("884E2032-217D-11DA-B2A4-000E7BBB2B09")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    internal class CCertPropertyAutoEnrollClass : ICertPropertyAutoEnroll, CCertPropertyAutoEnroll
    {
        /// <summary>
        /// The parameters are split across lines only for layout, and the signature matches the
        /// other property classes.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitializeFromCertificate(
            [In] bool MachineContext,
            [In] EncodingType Encoding,
            [In] [MarshalAs(UnmanagedType.BStr)] string strCertificate);

        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitializeDecode(
            [In] EncodingType Encoding,
            [In] [MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// Attribute order varies between members without changing behavior, because the DispId
        /// value is what binds the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743813)]
        public virtual extern void RemoveFromCertificate(
            [In] bool MachineContext,
            [In] EncodingType Encoding,
            [In] [MarshalAs(UnmanagedType.BStr)] string strCertificate);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        public virtual extern void SetValueOnCertificate(
            [In] bool MachineContext,
            [In] EncodingType Encoding,
            [In] [MarshalAs(UnmanagedType.BStr)] string strCertificate);

        /// <summary>
        /// Sits in the second DispId range, and strTemplateName is marshaled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809344)]
        public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.BStr)] string strTemplateName);
    }
}
