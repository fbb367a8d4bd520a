/*
 * Declares managed views of native certificate-enrollment COM interfaces so .NET code can call
 * them through runtime callable wrappers. Each member is marked InternalCall with runtime code
 * type, so the CLR supplies every body and forwards the call to the native object's vtable. The
 * property interfaces derive from ICertProperty and restate its four members first, then add their
 * own setters or getters. The policy collection accepts CCertificatePolicy objects through Add,
 * removes entries by position, and enumerates through a custom marshaler that yields an
 * IEnumerator. Strings cross the boundary as BSTRs, and a failing HRESULT from the native side is
 * turned into a managed exception by the interop layer.
 */
namespace CERTENROLLLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    /// <summary>
    /// The Guid is the IID the runtime uses when a COM object is cast to this type. FDual with
    /// FDispatchable marks the interface as reachable both through the vtable and through
    /// IDispatch. The first four members restate ICertProperty in the same order because COM
    /// interop builds a derived interface's slots only from its own declarations. Dropping or
    /// reordering those four would shift every later slot.
    /// </summary>
    [Guid("728AB34A-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface ICertPropertyEnrollmentPolicyServer : ICertProperty
    {
        /// <summary>
        /// MachineContext is a bool, which COM interface methods marshal by default as
        /// VARIANT_BOOL, so true reaches the native side as -1 rather than 1.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitializeFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strCertificate);
        /// <summary>
        /// The encoded string is copied into a BSTR for the duration of the call, so the native
        /// side never sees the managed string itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        void InitializeDecode([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strEncodedData);
        /// <summary>
        /// The DispIds jump here from 0x60020001 to 0x60020005. They matter only to late-bound
        /// IDispatch callers, while early-bound calls follow declaration order, so these numbers
        /// cannot stand in for slot position.
        /// </summary>
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020006)]
        void SetValueOnCertificate([In] bool MachineContext, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strCertificate);
        /// <summary>
        /// Takes four flag values followed by four BSTR strings, all bound by position. AuthFlags
        /// and EnrollmentServerAuthFlags share a type, so swapping them would still compile but
        /// pass the wrong values. DispIds in the 0x6003xxxx range mark the members this interface
        /// adds over ICertProperty.
        /// </summary>
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Initialize([In] EnrollmentPolicyServerPropertyFlags PropertyFlags, [In] X509EnrollmentAuthFlags AuthFlags, [In] X509EnrollmentAuthFlags EnrollmentServerAuthFlags, [In] PolicyServerUrlFlags UrlFlags, [MarshalAs(UnmanagedType.BStr), In] string strRequestId, [MarshalAs(UnmanagedType.BStr), In] string strUrl, [MarshalAs(UnmanagedType.BStr), In] string strId, [MarshalAs(UnmanagedType.BStr), In] string strEnrollmentServerUrl);
        /// <summary>
        /// BStr return marshaling copies the native string into a managed string and frees the
        /// native BSTR, so callers get an ordinary string with nothing to release.
        /// </summary>
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPolicyServerUrl();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPolicyServerId();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetEnrollmentServerUrl();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030004)]
        string GetRequestIdString();
        /// <summary>
        /// These getters return enum values directly with no string marshaling. Whether they echo
        /// what Initialize stored is decided by the native object.
        /// </summary>
        [DispId(0x60030005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        EnrollmentPolicyServerPropertyFlags GetPropertyFlags();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030006)]
        PolicyServerUrlFlags GetUrlFlags();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030007)]
        X509EnrollmentAuthFlags GetAuthentication();
        [DispId(0x60030008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        X509EnrollmentAuthFlags GetEnrollmentServerAuthentication();
    }

    /// <summary>
    /// Restates the four ICertProperty members with the same DispIds and order, then adds one
    /// Initialize that takes a single string.
    /// </summary>
    [Guid("728AB330-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface ICertPropertyFriendlyName : ICertProperty
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        void InitializeFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strCertificate);
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitializeDecode([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strEncodedData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        void RemoveFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020006)]
        void SetValueOnCertificate([In] bool MachineContext, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strCertificate);
        /// <summary>
        /// The friendly name goes across as a BSTR. This Initialize sits in the first slot after
        /// the restated base members, at DispId 0x60030000.
        /// </summary>
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Initialize([In, MarshalAs(UnmanagedType.BStr)] string strFriendlyName);
    }

    /// <summary>
    /// Base of every ICertProperty-derived interface in this namespace, declaring the four members
    /// each one restates at its head with DispIds 0x60020000, 0x60020001, 0x60020005 and
    /// 0x60020006. Any signature or order change here has to be repeated in each derived interface,
    /// or their slot layouts stop matching.
    /// </summary>
    [Guid("728AB32E-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface ICertProperty
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        void InitializeFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
        /// <summary>
        /// RemoveFromCertificate and SetValueOnCertificate take the same three arguments, in the
        /// same order, as InitializeFromCertificate. The difference between the three lies only in
        /// what the native object does with the certificate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        void RemoveFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020006)]
        void SetValueOnCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strCertificate);
    }

    /// <summary>
    /// Adds one Initialize taking a single bool, which is marshaled as VARIANT_BOOL like the
    /// MachineContext arguments.
    /// </summary>
    [Guid("728AB337-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface ICertPropertyArchived : ICertProperty
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        void InitializeFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        void RemoveFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020006)]
        void SetValueOnCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030000)]
        void Initialize([In] bool ArchivedValue);
    }

    /// <summary>
    /// Adds a setter and a getter that both take an EncodingType, so the value goes in and comes
    /// back out as encoded text rather than raw bytes.
    /// </summary>
    [Guid("728AB33B-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface ICertPropertyArchivedKeyHash : ICertProperty
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        void InitializeFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        void RemoveFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020006)]
        void SetValueOnCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030000)]
        void Initialize([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strArchivedKeyHashValue);
        /// <summary>
        /// SpecialName only flags this accessor in metadata. No property is declared around it, so
        /// managed callers reach it as a method that takes the encoding argument, at DispId
        /// 0x60030001.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030001)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ArchivedKeyHash([In] EncodingType Encoding);
    }

    /// <summary>
    /// Adds one Initialize taking a single BSTR string after the four restated base members.
    /// </summary>
    [Guid("728AB332-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface ICertPropertyAutoEnroll : ICertProperty
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        void InitializeFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        void RemoveFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020006)]
        void SetValueOnCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030000)]
        void Initialize([In, MarshalAs(UnmanagedType.BStr)] string strTemplateName);
    }

    /// <summary>
    /// Offers two setters in separate slots: one takes only the bool, and the other also takes a
    /// date.
    /// </summary>
    [Guid("728AB338-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface ICertPropertyBackedUp : ICertProperty
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        void InitializeFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        void RemoveFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020006)]
        void SetValueOnCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030000)]
        void InitializeFromCurrentTime([In] bool BackedUpValue);
        /// <summary>
        /// The DateTime argument is marshaled as an OLE Automation DATE, a double that counts days,
        /// rather than as DateTime ticks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030001)]
        void Initialize([In] bool BackedUpValue, [In] DateTime Date);
    }

    /// <summary>
    /// Restates the base members and then adds an Initialize that takes a private-key object
    /// instead of a string.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport, Guid("728AB336-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface ICertPropertyKeyProvInfo : ICertProperty
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        void InitializeFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strCertificate);
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        void RemoveFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020006)]
        void SetValueOnCertificate([In] bool MachineContext, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strCertificate);
        /// <summary>
        /// UnmanagedType.Interface passes the native interface pointer of the object behind the
        /// managed IX509PrivateKey reference.
        /// </summary>
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Initialize([MarshalAs(UnmanagedType.Interface), In] IX509PrivateKey pValue);
    }

    /// <summary>
    /// Adds three members after the restated base: a setter taking an encoding plus a string, a
    /// second initializer, and an encoded getter.
    /// </summary>
    [Guid("728AB33A-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface ICertPropertyRenewal : ICertProperty
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        void InitializeFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strCertificate);
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitializeDecode([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strEncodedData);
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020006)]
        void SetValueOnCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strCertificate);
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Initialize([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strRenewalValue);
        /// <summary>
        /// Takes the same three arguments as InitializeFromCertificate, but it is a separate member
        /// with its own slot and DispId 0x60030001, so the two cannot be swapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030001)]
        void InitializeFromCertificateHash([In] bool MachineContext, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strCertificate);
        /// <summary>
        /// Unlike get_ArchivedKeyHash, this accessor carries no SpecialName flag, yet it is
        /// declared and called the same way, as a method taking the encoding.
        /// </summary>
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Renewal([In] EncodingType Encoding);
    }

    /// <summary>
    /// Provides two setters: Initialize with an explicit string, and an argument-free initializer
    /// whose value comes entirely from the native object.
    /// </summary>
    [Guid("728AB333-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface ICertPropertyRequestOriginator : ICertProperty
    {
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitializeFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strCertificate);
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitializeDecode([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strEncodedData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        void RemoveFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020006)]
        void SetValueOnCertificate([In] bool MachineContext, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strCertificate);
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Initialize([MarshalAs(UnmanagedType.BStr), In] string strRequestOriginator);
        /// <summary>
        /// Takes no arguments, so nothing is marshaled in and any failure surfaces only as the
        /// exception translated from its HRESULT.
        /// </summary>
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitializeFromLocalRequestOriginator();
    }

    /// <summary>
    /// Pairs an Initialize taking an encoding and a string with a getter taking an encoding, the
    /// same shape as ICertPropertyArchivedKeyHash.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport, Guid("728AB334-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface ICertPropertySHA1Hash : ICertProperty
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        void InitializeFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strCertificate);
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitializeDecode([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strEncodedData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        void RemoveFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strCertificate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020006)]
        void SetValueOnCertificate([In] bool MachineContext, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strCertificate);
        /// <summary>
        /// Parameter names have no effect on early-bound calls, which bind by position, so only the
        /// order of the encoding and the string matters here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030000)]
        void Initialize([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strRenewalValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SHA1Hash([In] EncodingType Encoding);
    }

    /// <summary>
    /// Stands alone, with no ICertProperty base. Initialize takes an encoded input string, and
    /// DecryptChallenge returns its result as a BSTR in the encoding the caller requests.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("6F175A7C-4A3A-40AE-9DBA-592FD6BBF9B8")]
    internal interface ICertificateAttestationChallenge
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        void Initialize([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strPendingFullCmcResponseWithChallenge);
        /// <summary>
        /// The result is copied into a managed string and the native BSTR is freed by the
        /// marshaler.
        /// </summary>
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptChallenge([In] EncodingType Encoding);
    }

    /// <summary>
    /// Restates both members of ICertificateAttestationChallenge with matching DispIds and adds
    /// none, so managed callers get no new members. A cast to it queries for its own Guid rather
    /// than the base's.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("4631334D-E266-47D6-BD79-BE53CB2E2753")]
    internal interface ICertificateAttestationChallenge2 : ICertificateAttestationChallenge
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        void Initialize([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strPendingFullCmcResponseWithChallenge);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptChallenge([In] EncodingType Encoding);
    }

    /// <summary>
    /// Also implements IEnumerable, so a foreach over the collection binds to the GetEnumerator
    /// declared below.
    /// </summary>
    [ComImport]
    [Guid("728AB31F-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    internal interface ICertificatePolicies : IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and the restricted flag hides the member in the type
        /// library. The custom marshaler wraps the native IEnumVARIANT in a managed IEnumerator, so
        /// each element arrives as an object that callers must cast.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Add is typed to CCertificatePolicy, not ICertificatePolicy, so a caller holding only the
        /// base interface has to cast before adding.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] CCertificatePolicy pVal);
        /// <summary>
        /// Remove identifies the entry by integer position rather than by the policy object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        void Remove([In] int Index);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
    }

    /// <summary>
    /// Adds no members and carries its own Guid. Parameters can name this coclass type while every
    /// call still runs through the inherited ICertificatePolicies slots.
    /// </summary>
    [ComImport, Guid("884E201F-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CCertificatePolicies : ICertificatePolicies
    {
    }

    /// <summary>
    /// Exposes a single member, Initialize, so a policy object is filled in one call.
    /// </summary>
    [ComImport, Guid("728AB31E-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    internal interface ICertificatePolicy
    {
        /// <summary>
        /// The CObjectId argument is passed as an interface pointer, the same way IX509PrivateKey
        /// is passed in ICertPropertyKeyProvInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        void Initialize([MarshalAs(UnmanagedType.Interface), In] CObjectId pValue);
    }

    /// <summary>
    /// Empty derived interface used as the parameter type of ICertificatePolicies.Add. Casting a
    /// wrapper to it queries for this Guid rather than for ICertificatePolicy's.
    /// </summary>
    [ComImport, Guid("884E201E-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CCertificatePolicy : ICertificatePolicy
    {
    }
}
