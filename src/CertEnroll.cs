/*
 * Declares managed COM interop bindings for native certificate-enrollment objects: a policy
 * web-service client, a class factory, and encoders for several X.509 extensions. Each object
 * comes as a triple. A dual interface holds the methods. A ComImport class carries the CLSID, and
 * its extern members are routed by the runtime to the native object. A CoClass interface reuses
 * that CLSID so that `new` on the interface creates the class. Declaration order fixes each
 * method's vtable slot, so members must not be reordered, inserted or removed. Every extension
 * interface derives from IX509Extension and repeats its Initialize as its first member.
 */
namespace CERTENROLLLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The CoClass attribute makes `new CX509EnrollmentPolicyWebService()` compile to creation of
    /// CX509EnrollmentPolicyWebServiceClass, returned as this interface type. Its Guid repeats the
    /// class's CLSID below rather than the IID of IX509EnrollmentPolicyServer. The interface adds
    /// no members of its own, so every call made through it reaches the inherited
    /// IX509EnrollmentPolicyServer slots.
    /// </summary>
    [ComImport, CoClass(typeof(CX509EnrollmentPolicyWebServiceClass)), Guid("91F39028-217F-11DA-B2A4-000E7BBB2B09")]
    internal interface CX509EnrollmentPolicyWebService : IX509EnrollmentPolicyServer
    {
    }

    /// <summary>
    /// Same pairing for the web class factory: `new` on this interface creates
    /// CX509EnrollmentWebClassFactoryClass. Its single callable member comes from
    /// IX509EnrollmentWebClassFactory.
    /// </summary>
    [ComImport, CoClass(typeof(CX509EnrollmentWebClassFactoryClass)), Guid("884E2049-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CX509EnrollmentWebClassFactory : IX509EnrollmentWebClassFactory
    {
    }

    /// <summary>
    /// Lets callers write `new CX509ExtensionAlternativeNames()` and get the alternative-names
    /// encoder class. The Guid equals that class's CLSID, and all members come from the base
    /// interface.
    /// </summary>
    [ComImport, CoClass(typeof(CX509ExtensionAlternativeNamesClass)), Guid("884E2015-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CX509ExtensionAlternativeNames : IX509ExtensionAlternativeNames
    {
    }

    /// <summary>
    /// CoClass alias for the authority key identifier encoder. Constructing it creates
    /// CX509ExtensionAuthorityKeyIdentifierClass, and callers reach the inherited members,
    /// including the parameterized getter.
    /// </summary>
    [ComImport, CoClass(typeof(CX509ExtensionAuthorityKeyIdentifierClass)), Guid("884E2018-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CX509ExtensionAuthorityKeyIdentifier : IX509ExtensionAuthorityKeyIdentifier
    {
    }

    /// <summary>
    /// The attribute order differs from the neighbouring declarations, but attribute order has no
    /// effect. This is the CoClass alias whose `new` creates CX509ExtensionBasicConstraintsClass.
    /// </summary>
    [ComImport, Guid("884E2016-217D-11DA-B2A4-000E7BBB2B09"), CoClass(typeof(CX509ExtensionBasicConstraintsClass))]
    internal interface CX509ExtensionBasicConstraints : IX509ExtensionBasicConstraints
    {
    }

    /// <summary>
    /// CoClass alias for the certificate-policies encoder. It shares its Guid with
    /// CX509ExtensionCertificatePoliciesClass.
    /// </summary>
    [ComImport, CoClass(typeof(CX509ExtensionCertificatePoliciesClass)), Guid("884E2020-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CX509ExtensionCertificatePolicies : IX509ExtensionCertificatePolicies
    {
    }

    /// <summary>
    /// CoClass alias for the plain extension object. It exposes only IX509Extension's Initialize,
    /// since the class behind it implements nothing else.
    /// </summary>
    [ComImport, Guid("884E200D-217D-11DA-B2A4-000E7BBB2B09"), CoClass(typeof(CX509ExtensionClass))]
    internal interface CX509Extension : IX509Extension
    {
    }

    /// <summary>
    /// CoClass alias for the enhanced key usage encoder. `new` on it yields
    /// CX509ExtensionEnhancedKeyUsageClass.
    /// </summary>
    [ComImport, CoClass(typeof(CX509ExtensionEnhancedKeyUsageClass)), Guid("884E2010-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CX509ExtensionEnhancedKeyUsage : IX509ExtensionEnhancedKeyUsage
    {
    }

    /// <summary>
    /// CoClass alias for the key usage encoder. Its attributes are listed in a different order,
    /// with the same effect.
    /// </summary>
    [CoClass(typeof(CX509ExtensionKeyUsageClass)), Guid("884E200F-217D-11DA-B2A4-000E7BBB2B09"), ComImport]
    internal interface CX509ExtensionKeyUsage : IX509ExtensionKeyUsage
    {
    }

    /// <summary>
    /// CoClass alias for the application-policies encoder. It is backed by
    /// CX509ExtensionMSApplicationPoliciesClass.
    /// </summary>
    [ComImport, CoClass(typeof(CX509ExtensionMSApplicationPoliciesClass)), Guid("884E2021-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CX509ExtensionMSApplicationPolicies : IX509ExtensionMSApplicationPolicies
    {
    }

    /// <summary>
    /// CoClass alias for the S/MIME capabilities encoder. `new` creates
    /// CX509ExtensionSmimeCapabilitiesClass.
    /// </summary>
    [ComImport, CoClass(typeof(CX509ExtensionSmimeCapabilitiesClass)), Guid("884E201B-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CX509ExtensionSmimeCapabilities : IX509ExtensionSmimeCapabilities
    {
    }

    /// <summary>
    /// CoClass alias for the subject key identifier encoder. Its member list mirrors the authority
    /// key identifier alias through the base interface shapes.
    /// </summary>
    [ComImport, CoClass(typeof(CX509ExtensionSubjectKeyIdentifierClass)), Guid("884E2017-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CX509ExtensionSubjectKeyIdentifier : IX509ExtensionSubjectKeyIdentifier
    {
    }

    /// <summary>
    /// CoClass alias for the template extension encoder. It shares its Guid with
    /// CX509ExtensionTemplateClass.
    /// </summary>
    [ComImport, CoClass(typeof(CX509ExtensionTemplateClass)), Guid("884E2012-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CX509ExtensionTemplate : IX509ExtensionTemplate
    {
    }

    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats this ComImport interface as dual.
    /// Members are called through vtable slots placed after IDispatch's, in declaration order. The
    /// DispIds serve late-bound callers and run consecutively from 1610743808 for Initialize to
    /// 1610743829 for Export: 22 members, one id each. PreserveSig is not set, so a failing HRESULT
    /// from any member surfaces as a managed exception rather than a return code.
    /// </summary>
    [ComImport, Guid("13B79026-2181-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    internal interface IX509EnrollmentPolicyServer
    {
        /// <summary>
        /// The URL and id strings cross as BSTRs. The bool has no MarshalAs, so it takes COM
        /// interop's default VARIANT_BOOL form. The auth-flag and context enums cross as their
        /// underlying integer values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        void Initialize([In, MarshalAs(UnmanagedType.BStr)] string bstrPolicyServerUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrPolicyServerId, [In] X509EnrollmentAuthFlags AuthFlags, [In] bool fIsUnTrusted, [In] X509CertificateEnrollmentContext Context);

        /// <summary>
        /// Takes one load-option enum and returns nothing. Whether the load worked is known only by
        /// the absence of an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743809)]
        void LoadPolicy([In] X509EnrollmentPolicyLoadOption option);

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper. The caller
        /// holds the native collection through that wrapper until it is released or collected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IX509CertificateTemplates GetTemplates();

        /// <summary>
        /// The template goes in as an interface pointer, and the result has the same type as
        /// GetCAs. This is the filtered form of that call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICertificationAuthorities GetCAsForTemplate([In, MarshalAs(UnmanagedType.Interface)] IX509CertificateTemplate pTemplate);

        /// <summary>
        /// Same return type as GetCAsForTemplate but with no template argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICertificationAuthorities GetCAs();

        /// <summary>
        /// Has no parameters and no result, so its only observable outcome is returning normally or
        /// throwing from a failure HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743813)]
        void Validate();

        /// <summary>
        /// Returns an object-id collection as an interface pointer, wrapped like the other
        /// interface-typed returns here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CObjectIds GetCustomOids();

        /// <summary>
        /// DateTime without MarshalAs crosses COM as an OLE Automation DATE, a double counting
        /// days. Precision finer than a DATE can hold is lost in the conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743815)]
        DateTime GetNextUpdateTime();

        /// <summary>
        /// Marshaled the same way as GetNextUpdateTime, so both times share the DATE conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743816)]
        DateTime GetLastUpdateTime();

        /// <summary>
        /// The BSTR return is copied into a managed string and the native BSTR is freed by the
        /// marshaler. Callers never free it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPolicyServerUrl();

        /// <summary>
        /// BSTR return handled like GetPolicyServerUrl.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPolicyServerId();

        /// <summary>
        /// BSTR return handled like GetPolicyServerUrl.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743819)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFriendlyName();

        /// <summary>
        /// The bool return uses the VARIANT_BOOL default. Any nonzero native value reads as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743820)]
        bool GetIsDefaultCEP();

        /// <summary>
        /// VARIANT_BOOL return, marshaled like GetIsDefaultCEP.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743821)]
        bool GetUseClientId();

        /// <summary>
        /// VARIANT_BOOL return; this is the getter side of the fIsUnTrusted value that Initialize
        /// accepts in the same boolean form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743822)]
        bool GetAllowUnTrustedCA();

        /// <summary>
        /// BSTR return copied to a managed string, like the other string getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743823)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCachePath();

        /// <summary>
        /// BSTR return, marshaled like GetCachePath.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743824)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCacheDir();

        /// <summary>
        /// Returns the same enum type that Initialize and SetCredential take, as its integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743825)]
        X509EnrollmentAuthFlags GetAuthFlags();

        /// <summary>
        /// The parent window handle is declared as a 32-bit int, not IntPtr. The flag selects the
        /// credential kind, and both credential strings cross as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743826)]
        void SetCredential([In] int hWndParent, [In] X509EnrollmentAuthFlags flag, [In, MarshalAs(UnmanagedType.BStr)] string strCredential, [In, MarshalAs(UnmanagedType.BStr)] string strPassword);

        /// <summary>
        /// VARIANT_BOOL return, using the same default marshaling as the other bool members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743827)]
        bool QueryChanges();

        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. The VARIANT type
        /// is chosen from the managed value's runtime type, such as string, byte array or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743828)]
        void InitializeImport([In, MarshalAs(UnmanagedType.Struct)] object val);

        /// <summary>
        /// The VARIANT result is converted back to a managed object whose type depends on what the
        /// native side put in it. Callers must inspect or cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Export([In] X509EnrollmentPolicyExportFlags exportFlags);
    }

    /// <summary>
    /// Constructing this class asks COM to create the object registered under this CLSID.
    /// ClassInterface None stops the runtime generating an extra class interface, and FCanCreate
    /// marks the class creatable. Each member is extern with InternalCall and has no managed body;
    /// a call is forwarded to the native object through IX509EnrollmentPolicyServer. Every
    /// signature, MarshalAs and DispId must match the interface member above exactly.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("91F39028-217F-11DA-B2A4-000E7BBB2B09")]
    internal class CX509EnrollmentPolicyWebServiceClass : IX509EnrollmentPolicyServer, CX509EnrollmentPolicyWebService
    {
        /// <summary>
        /// This public method implicitly implements IX509EnrollmentPolicyServer.Initialize. Calls
        /// made through CX509EnrollmentPolicyWebService also end up here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string bstrPolicyServerUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrPolicyServerId, [In] X509EnrollmentAuthFlags AuthFlags, [In] bool fIsUnTrusted, [In] X509CertificateEnrollmentContext Context);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743809)]
        public virtual extern void LoadPolicy([In] X509EnrollmentPolicyLoadOption option);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IX509CertificateTemplates GetTemplates();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICertificationAuthorities GetCAsForTemplate([In, MarshalAs(UnmanagedType.Interface)] IX509CertificateTemplate pTemplate);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICertificationAuthorities GetCAs();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743813)]
        public virtual extern void Validate();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CObjectIds GetCustomOids();

        /// <summary>
        /// Carries the same DATE conversion as the interface declaration; the two must stay
        /// identical.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743815)]
        public virtual extern DateTime GetNextUpdateTime();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743816)]
        public virtual extern DateTime GetLastUpdateTime();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPolicyServerUrl();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPolicyServerId();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743819)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFriendlyName();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743820)]
        public virtual extern bool GetIsDefaultCEP();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743821)]
        public virtual extern bool GetUseClientId();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743822)]
        public virtual extern bool GetAllowUnTrustedCA();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743823)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCachePath();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743824)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCacheDir();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743825)]
        public virtual extern X509EnrollmentAuthFlags GetAuthFlags();

        /// <summary>
        /// Mirrors the interface's int window handle. Changing it to another type here alone would
        /// break the match with the interface member it implements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743826)]
        public virtual extern void SetCredential([In] int hWndParent, [In] X509EnrollmentAuthFlags flag, [In, MarshalAs(UnmanagedType.BStr)] string strCredential, [In, MarshalAs(UnmanagedType.BStr)] string strPassword);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743827)]
        public virtual extern bool QueryChanges();

        /// <summary>
        /// Accepts the VARIANT-marshaled object like the interface member, and the same
        /// runtime-type rules decide the VARIANT type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743828)]
        public virtual extern void InitializeImport([In, MarshalAs(UnmanagedType.Struct)] object val);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Export([In] X509EnrollmentPolicyExportFlags exportFlags);
    }

    /// <summary>
    /// A dual interface with a single member at DispId 1610743808, the same starting id the policy
    /// server interface uses for its first member.
    /// </summary>
    [ComImport, Guid("728AB349-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    internal interface IX509EnrollmentWebClassFactory
    {
        /// <summary>
        /// Takes a ProgID as a BSTR and returns the new object as a raw IUnknown, which surfaces as
        /// a plain object. Casting it to an interface performs a QueryInterface, and that cast
        /// throws InvalidCastException when the object lacks the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateObject([In, MarshalAs(UnmanagedType.BStr)] string strProgID);
    }

    /// <summary>
    /// Constructing it creates the COM object for this CLSID. Its one extern member forwards to the
    /// native CreateObject.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("884E2049-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    internal class CX509EnrollmentWebClassFactoryClass : IX509EnrollmentWebClassFactory, CX509EnrollmentWebClassFactory
    {
        /// <summary>
        /// Implicitly implements IX509EnrollmentWebClassFactory.CreateObject with identical
        /// IUnknown return marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreateObject([In, MarshalAs(UnmanagedType.BStr)] string strProgID);
    }

    /// <summary>
    /// .NET does not place inherited members in a ComImport interface's own vtable, so the base
    /// member is declared again before this interface's additions. The first slot then lines up
    /// with the native layout.
    /// </summary>
    [ComImport, Guid("728AB315-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    internal interface IX509ExtensionAlternativeNames : IX509Extension
    {
        /// <summary>
        /// Redeclares IX509Extension.Initialize with its DispId 1610743808. Removing it would shift
        /// InitializeEncode and InitializeDecode one slot down, so calls would land on the wrong
        /// native methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// Its DispId 1610809344 is 65536 above the inherited Initialize's id. This interface's own
        /// members count upward from there, with InitializeDecode next at 1610809345.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CAlternativeNames pValue);

        /// <summary>
        /// The decode counterpart takes an encoding and an encoded string instead of a names
        /// collection. It has the same parameter shape as the inherited Initialize, minus the
        /// object id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    /// <summary>
    /// The class implements both the extension interface and its CoClass alias. One public
    /// Initialize satisfies IX509Extension.Initialize and the redeclared copy, because the
    /// signatures are identical.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("884E2015-217D-11DA-B2A4-000E7BBB2B09")]
    internal class CX509ExtensionAlternativeNamesClass : IX509ExtensionAlternativeNames, CX509ExtensionAlternativeNames
    {
        /// <summary>
        /// Serves both the base and derived Initialize slots. Its marshaling must stay in step with
        /// both declarations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        public virtual extern void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CAlternativeNames pValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        public virtual extern void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    /// <summary>
    /// Same layout rule as the other extension interfaces: the inherited Initialize comes first.
    /// Three members of its own follow, ending with a parameterized getter.
    /// </summary>
    [ComImport, Guid("728AB318-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    internal interface IX509ExtensionAuthorityKeyIdentifier : IX509Extension
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// The encoding argument says how strKeyIdentifier is written. The key identifier arrives
        /// as one BSTR, not as a byte array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        void InitializeEncode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strKeyIdentifier);

        /// <summary>
        /// Takes the encoded extension value plus its encoding, matching the decode members of the
        /// other extension interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// SpecialName marks a COM property getter. Because it takes an EncodingType argument, C#
        /// cannot declare it as a property, so it is called as a method. Its DispId 1610809346
        /// follows InitializeDecode's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_AuthorityKeyIdentifier([In] EncodingType Encoding);
    }

    /// <summary>
    /// Backs the authority key identifier CoClass. Its four extern members mirror the interface,
    /// including the getter.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("884E2018-217D-11DA-B2A4-000E7BBB2B09")]
    internal class CX509ExtensionAuthorityKeyIdentifierClass : IX509ExtensionAuthorityKeyIdentifier, CX509ExtensionAuthorityKeyIdentifier
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        public virtual extern void InitializeEncode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strKeyIdentifier);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        public virtual extern void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// Keeps SpecialName and the BSTR return exactly as in the interface, so the implementation
        /// maps to the same slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AuthorityKeyIdentifier([In] EncodingType Encoding);
    }

    /// <summary>
    /// Inherits IX509Extension and repeats its Initialize first, like its siblings.
    /// </summary>
    [ComImport, Guid("728AB316-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    internal interface IX509ExtensionBasicConstraints : IX509Extension
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// IsCA crosses as a VARIANT_BOOL by default, and the path length as a 32-bit int. No
        /// managed check limits the int's range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        void InitializeEncode([In] bool IsCA, [In] int PathLenConstraint);

        /// <summary>
        /// Decode counterpart with the same encoding and BSTR pair as the other extension
        /// interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    /// <summary>
    /// Backs the basic constraints CoClass, with the same three-member shape as the interface.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("884E2016-217D-11DA-B2A4-000E7BBB2B09")]
    internal class CX509ExtensionBasicConstraintsClass : IX509ExtensionBasicConstraints, CX509ExtensionBasicConstraints
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        public virtual extern void InitializeEncode([In] bool IsCA, [In] int PathLenConstraint);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        public virtual extern void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    /// <summary>
    /// Inherits IX509Extension with the usual redeclared Initialize at the first slot.
    /// </summary>
    [ComImport, Guid("728AB320-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    internal interface IX509ExtensionCertificatePolicies : IX509Extension
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// Takes a policies collection as an interface pointer. The same collection type is used by
        /// the application-policies interface's InitializeEncode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CCertificatePolicies pValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    /// <summary>
    /// Backs the certificate-policies CoClass. Its members match the interface in order and DispId.
    /// </summary>
    [ComImport, Guid("884E2020-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    internal class CX509ExtensionCertificatePoliciesClass : IX509ExtensionCertificatePolicies, CX509ExtensionCertificatePolicies
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        public virtual extern void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CCertificatePolicies pValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        public virtual extern void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    /// <summary>
    /// The base of every extension interface in this file. It has one member, and each derived
    /// interface repeats that member at the same DispId and first position.
    /// </summary>
    [ComImport, Guid("728AB30D-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    internal interface IX509Extension
    {
        /// <summary>
        /// Takes an object id as an interface pointer, an encoding enum, and the already-encoded
        /// extension value as a BSTR. The encoding argument says how that string is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    /// <summary>
    /// Unlike the other extension classes, it offers no encode or decode helpers. Callers must
    /// supply the object id and an already-encoded value through Initialize.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("884E200D-217D-11DA-B2A4-000E7BBB2B09"), ClassInterface(ClassInterfaceType.None)]
    internal class CX509ExtensionClass : IX509Extension, CX509Extension
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    /// <summary>
    /// Inherits IX509Extension; the redeclared Initialize keeps the slot order valid.
    /// </summary>
    [ComImport, Guid("728AB310-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    internal interface IX509ExtensionEnhancedKeyUsage : IX509Extension
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// Takes an object-id collection, the same collection type GetCustomOids returns. The
        /// usages go in as one interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CObjectIds pValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    /// <summary>
    /// Backs the enhanced key usage CoClass, mirroring the interface member for member.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("884E2010-217D-11DA-B2A4-000E7BBB2B09")]
    internal class CX509ExtensionEnhancedKeyUsageClass : IX509ExtensionEnhancedKeyUsage, CX509ExtensionEnhancedKeyUsage
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        public virtual extern void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CObjectIds pValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        public virtual extern void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    /// <summary>
    /// Inherits IX509Extension with Initialize repeated first.
    /// </summary>
    [ComImport, Guid("728AB30F-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    internal interface IX509ExtensionKeyUsage : IX509Extension
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// The usage flags enum crosses as its integer value, so combined flags pass as one bitwise
        /// OR value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        void InitializeEncode([In] X509KeyUsageFlags UsageFlags);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    /// <summary>
    /// Backs the key usage CoClass; its three extern members match the interface.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("884E200F-217D-11DA-B2A4-000E7BBB2B09")]
    internal class CX509ExtensionKeyUsageClass : IX509ExtensionKeyUsage, CX509ExtensionKeyUsage
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        public virtual extern void InitializeEncode([In] X509KeyUsageFlags UsageFlags);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        public virtual extern void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    /// <summary>
    /// Same member shape as IX509ExtensionCertificatePolicies, with a different IID and CLSID.
    /// </summary>
    [ComImport, Guid("728AB321-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    internal interface IX509ExtensionMSApplicationPolicies : IX509Extension
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// Takes the same policies collection type as the certificate-policies encoder. The
        /// interface chosen decides which extension is produced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CCertificatePolicies pValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    /// <summary>
    /// Backs the application-policies CoClass. Its members must match the interface slot for slot.
    /// </summary>
    [ComImport, Guid("884E2021-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    internal class CX509ExtensionMSApplicationPoliciesClass : IX509ExtensionMSApplicationPolicies, CX509ExtensionMSApplicationPolicies
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        public virtual extern void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CCertificatePolicies pValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        public virtual extern void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    /// <summary>
    /// Inherits IX509Extension with the redeclared Initialize first.
    /// </summary>
    [ComImport, Guid("728AB31B-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    internal interface IX509ExtensionSmimeCapabilities : IX509Extension
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// Takes an S/MIME capabilities collection as a single interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CSmimeCapabilities pValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    /// <summary>
    /// Backs the S/MIME capabilities CoClass with the same three members.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("884E201B-217D-11DA-B2A4-000E7BBB2B09")]
    internal class CX509ExtensionSmimeCapabilitiesClass : IX509ExtensionSmimeCapabilities, CX509ExtensionSmimeCapabilities
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        public virtual extern void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CSmimeCapabilities pValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        public virtual extern void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    /// <summary>
    /// Same member list and DispIds as IX509ExtensionAuthorityKeyIdentifier. Only the getter's name
    /// and the IIDs differ.
    /// </summary>
    [ComImport, Guid("728AB317-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    internal interface IX509ExtensionSubjectKeyIdentifier : IX509Extension
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// The key identifier goes in as a BSTR written in the given encoding, as in the authority
        /// key identifier encoder.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        void InitializeEncode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strKeyIdentifier);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// Parameterized COM property getter called as a method, because C# properties here cannot
        /// take the encoding argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SubjectKeyIdentifier([In] EncodingType Encoding);
    }

    /// <summary>
    /// Backs the subject key identifier CoClass, including the SpecialName getter.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("884E2017-217D-11DA-B2A4-000E7BBB2B09")]
    internal class CX509ExtensionSubjectKeyIdentifierClass : IX509ExtensionSubjectKeyIdentifier, CX509ExtensionSubjectKeyIdentifier
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        public virtual extern void InitializeEncode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strKeyIdentifier);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        public virtual extern void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SubjectKeyIdentifier([In] EncodingType Encoding);
    }

    /// <summary>
    /// Inherits IX509Extension with Initialize repeated first, the last extension interface in the
    /// file.
    /// </summary>
    [ComImport, Guid("728AB312-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    internal interface IX509ExtensionTemplate : IX509Extension
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// Takes the template's object id plus major and minor version numbers as two 32-bit ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CObjectId pTemplateOid, [In] int MajorVersion, [In] int MinorVersion);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    /// <summary>
    /// Backs the template CoClass; its extern members forward to the native encoder in interface
    /// order.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("884E2012-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    internal class CX509ExtensionTemplateClass : IX509ExtensionTemplate, CX509ExtensionTemplate
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        public virtual extern void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CObjectId pTemplateOid, [In] int MajorVersion, [In] int MinorVersion);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        public virtual extern void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }
}
