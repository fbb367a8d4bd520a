/*
 * Binds a COM certificate-property object for an archived flag. CCertPropertyArchived maps through
 * CoClass to CCertPropertyArchivedClass, which implements ICertPropertyArchived. Its first four
 * members carry the same DispIds and signatures as CCertPropertyClass, and Initialize takes a
 * single bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [ComImport]
    [CoClass(typeof(CCertPropertyArchivedClass))]
    [Guid("884E2037-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CCertPropertyArchived : ICertPropertyArchived
    {
    }

    /// <summary>
    /// The GUID equals that of CCertPropertyArchived, making this the class identifier created by
    /// new CCertPropertyArchived().
    /// </summary>
    [Guid("884E2037-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    internal class CCertPropertyArchivedClass : ICertPropertyArchived, CCertPropertyArchived
    {
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitializeFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);

        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitializeDecode([In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// DispIds jump from 1610743809 to 1610743813 here, and they must match
        /// ICertPropertyArchived for late-bound calls.
        /// </summary>
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetValueOnCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);

        /// <summary>
        /// Initialize sits in the second DispId range, after the shared certificate members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809344)]
        public virtual extern void Initialize([In] bool ArchivedValue);
    }
}
