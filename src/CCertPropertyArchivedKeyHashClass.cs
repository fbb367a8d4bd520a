/*
 * Binds a COM certificate property holding an archived key hash, and CCertPropertyArchivedKeyHash
 * creates CCertPropertyArchivedKeyHashClass through CoClass. Besides the four certificate members
 * it shares with CCertPropertyClass, it sets the hash from an encoded string with Initialize. It
 * reads the hash back in a chosen encoding with get_ArchivedKeyHash.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [ComImport]
    [CoClass(typeof(CCertPropertyArchivedKeyHashClass))]
    [Guid("884E203B-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CCertPropertyArchivedKeyHash : ICertPropertyArchivedKeyHash
    {
    }

    /// <summary>
    /// Its GUID matches CCertPropertyArchivedKeyHash, making it the class identifier.
    /// </summary>
    [Guid("884E203B-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    internal class CCertPropertyArchivedKeyHashClass : ICertPropertyArchivedKeyHash, CCertPropertyArchivedKeyHash
    {
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitializeFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);

        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitializeDecode([In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetValueOnCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);

        /// <summary>
        /// The hash value arrives as a BSTR in the given encoding rather than as raw bytes.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Initialize([In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strArchivedKeyHashValue);

        /// <summary>
        /// SpecialName marks a property getter that takes an argument. C# cannot use it with
        /// property syntax, so callers invoke get_ArchivedKeyHash(encoding) as a method.
        /// </summary>
        [DispId(1610809345)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ArchivedKeyHash([In] EncodingType Encoding);
    }
}
