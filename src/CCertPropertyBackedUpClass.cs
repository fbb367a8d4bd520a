/*
 * Binds a COM certificate property recording a backed-up flag, and CCertPropertyBackedUp creates
 * CCertPropertyBackedUpClass through CoClass. It shares the four certificate members with
 * CCertPropertyClass. It offers two initializers: one takes the flag with an explicit date, and
 * one takes only the flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [ComImport]
    [CoClass(typeof(CCertPropertyBackedUpClass))]
    [Guid("884E2038-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CCertPropertyBackedUp : ICertPropertyBackedUp
    {
    }

    /// <summary>
    /// The GUID equals that of CCertPropertyBackedUp, making this the class identifier.
    /// </summary>
    [Guid("884E2038-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    internal class CCertPropertyBackedUpClass : ICertPropertyBackedUp, CCertPropertyBackedUp
    {
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitializeFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);

        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitializeDecode([In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// Uses the same DispId 1610743813 as in CCertPropertyClass.
        /// </summary>
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetValueOnCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);

        /// <summary>
        /// Takes only the flag, with no date argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809344)]
        public virtual extern void InitializeFromCurrentTime([In] bool BackedUpValue);

        /// <summary>
        /// COM interop marshals the DateTime as an OLE Automation DATE, which has no time zone, so
        /// the caller's DateTime.Kind is not carried across.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Initialize([In] bool BackedUpValue, [In] DateTime Date);
    }
}
