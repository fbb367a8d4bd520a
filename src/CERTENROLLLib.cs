/*
 * Declares enumerations and COM interop interfaces for X.509 certificate enrollment, SCEP message
 * handling and signature settings; none of these types has a body. Each interface is marked
 * ComImport and carries a Guid, so the runtime calls through to a COM object. Most enumerations
 * are bit sets meant to be joined with bitwise OR. A few are single choices, and some mix a small
 * selector field with high flag bits. EncodingType supplies the default encodings for every string
 * parameter and return value on the SCEP interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib {
    /// <summary>
    /// Each nonzero member is a distinct power of two, so members combine. For example, 1 | 4 = 5
    /// allows both a missing outstanding request and an untrusted root, while AllowNone (0) sets no
    /// bit.
    /// </summary>
    internal enum InstallResponseRestrictionFlags {
        AllowNone = 0,
        AllowNoOutstandingRequest = 1,
        AllowUntrustedCertificate = 2,
        AllowUntrustedRoot = 4,
    }

    /// <summary>
    /// AUTHORITY_AND_SUBJECT (3) is exactly AUTHORITY_ONLY (1) | SUBJECT_ONLY (2), so the two
    /// single claims joined give the combined value. UNKNOWN (4096) lies well outside those two low
    /// bits. Every member has an explicit value, so the out-of-order declaration does not change
    /// any number.
    /// </summary>
    internal enum KeyAttestationClaimType {
        XCN_NCRYPT_CLAIM_NONE = 0,
        XCN_NCRYPT_CLAIM_AUTHORITY_AND_SUBJECT = 3,
        XCN_NCRYPT_CLAIM_AUTHORITY_ONLY = 1,
        XCN_NCRYPT_CLAIM_SUBJECT_ONLY = 2,
        XCN_NCRYPT_CLAIM_UNKNOWN = 4096,
    }

    /// <summary>
    /// Values run 0 to 3 and overlap as bits (1 | 2 = 3), so they are a single choice, not flags to
    /// be joined.
    /// </summary>
    internal enum KeyIdentifierHashAlgorithm {
        SKIHashDefault = 0,
        SKIHashSha1 = 1,
        SKIHashCapiSha1 = 2,
        SKIHashSha256 = 3,
    }

    /// <summary>
    /// Group numbers 0 to 10 live in the low 16 bits that GROUP_ID_MASK (65535) selects, and the
    /// larger members are flags above them. FIRST_ALG (1) and LAST_ALG (4) share values with HASH
    /// and SIGN and bound the algorithm groups 1 to 4. Because several names share one value,
    /// Enum.ToString on such a value may return any of them.
    /// </summary>
    internal enum ObjectIdGroupId {
        XCN_CRYPT_ANY_GROUP_ID = 0,
        XCN_CRYPT_HASH_ALG_OID_GROUP_ID = 1,
        XCN_CRYPT_ENCRYPT_ALG_OID_GROUP_ID = 2,
        XCN_CRYPT_PUBKEY_ALG_OID_GROUP_ID = 3,
        XCN_CRYPT_SIGN_ALG_OID_GROUP_ID = 4,
        XCN_CRYPT_RDN_ATTR_OID_GROUP_ID = 5,
        XCN_CRYPT_EXT_OR_ATTR_OID_GROUP_ID = 6,
        XCN_CRYPT_ENHKEY_USAGE_OID_GROUP_ID = 7,
        XCN_CRYPT_POLICY_OID_GROUP_ID = 8,
        XCN_CRYPT_TEMPLATE_OID_GROUP_ID = 9,
        XCN_CRYPT_LAST_OID_GROUP_ID = 10,
        XCN_CRYPT_FIRST_ALG_OID_GROUP_ID = 1,
        XCN_CRYPT_LAST_ALG_OID_GROUP_ID = 4,
        XCN_CRYPT_GROUP_ID_MASK = 65535,
        /// <summary>
        /// PREFER_CNG is bit 30 (0x40000000). DISABLE_SEARCH_DS is bit 31, and 2147483648 exceeds
        /// int.MaxValue, so the unchecked cast stores it as int.MinValue (-2147483648).
        /// </summary>
        XCN_CRYPT_OID_PREFER_CNG_ALGID_FLAG = 1073741824,
        XCN_CRYPT_OID_DISABLE_SEARCH_DS_FLAG = unchecked((int)2147483648),
        /// <summary>
        /// 268369920 is 0x0FFF0000, bits 16 to 27. With the shift of 16, (value &amp; mask)
        /// &gt;&gt; 16 yields 0 to 4095. For example, 0x00800003 gives group 3 and a length field
        /// of 8388608 &gt;&gt; 16 = 128. KEY_LENGTH_MASK below has the same value.
        /// </summary>
        XCN_CRYPT_OID_INFO_OID_GROUP_BIT_LEN_MASK = 268369920,
        XCN_CRYPT_OID_INFO_OID_GROUP_BIT_LEN_SHIFT = 16,
        XCN_CRYPT_KEY_LENGTH_MASK = 268369920,
    }

    /// <summary>
    /// Both flags sit in the top two bits, and the sign flag needs the same unchecked cast as
    /// above. ANY (0) sets neither bit.
    /// </summary>
    internal enum ObjectIdPublicKeyFlags {
        XCN_CRYPT_OID_INFO_PUBKEY_ANY = 0,
        XCN_CRYPT_OID_INFO_PUBKEY_SIGN_KEY_FLAG = unchecked((int)2147483648),
        XCN_CRYPT_OID_INFO_PUBKEY_ENCRYPT_KEY_FLAG = 1073741824,
    }

    /// <summary>
    /// Sequential values 0 to 2, so the three options are mutually exclusive rather than
    /// combinable.
    /// </summary>
    internal enum PFXExportOptions {
        PFXExportEEOnly = 0,
        PFXExportChainNoRoot = 1,
        PFXExportChainWithRoot = 2,
    }

    /// <summary>
    /// 1 and 2 are separate bits; their union 3 is a valid combination that has no member name.
    /// </summary>
    internal enum Pkcs10AllowedSignatureTypes {
        AllowedKeySignature = 1,
        AllowedNullSignature = 2,
    }

    internal enum PolicyQualifierType {
        PolicyQualifierTypeUnknown = 0,
        PolicyQualifierTypeUrl = 1,
        PolicyQualifierTypeUserNotice = 2,
        PolicyQualifierTypeFlags = 3,
    }

    /// <summary>
    /// Bits 1, 2, 4, 16 and 32 are used and 8 is not. A value such as 1 | 16 = 17 marks a
    /// group-policy location with auto-enrollment enabled.
    /// </summary>
    internal enum PolicyServerUrlFlags {
        PsfNone = 0,
        PsfLocationGroupPolicy = 1,
        PsfLocationRegistry = 2,
        PsfUseClientId = 4,
        PsfAutoEnrollmentEnabled = 16,
        PsfAllowUnTrustedCA = 32,
    }

    internal enum PolicyServerUrlPropertyID {
        PsPolicyID = 0,
        PsFriendlyName = 1,
    }

    internal enum WebEnrollmentFlags {
        EnrollPrompt = 1,
    }

    /// <summary>
    /// Values 1 to 4 are format selectors that overlap as bits (3 = 1 | 2), so pick one. The rest
    /// are single bits from 0x10000 to 0x40000000 that can be added to it. For example,
    /// X500_NAME_STR (3) | REVERSE_FLAG (33554432) = 33554435.
    /// </summary>
    internal enum X500NameFlags {
        XCN_CERT_NAME_STR_NONE = 0,
        XCN_CERT_SIMPLE_NAME_STR = 1,
        XCN_CERT_OID_NAME_STR = 2,
        XCN_CERT_X500_NAME_STR = 3,
        XCN_CERT_XML_NAME_STR = 4,
        XCN_CERT_NAME_STR_SEMICOLON_FLAG = 1073741824,
        XCN_CERT_NAME_STR_NO_PLUS_FLAG = 536870912,
        XCN_CERT_NAME_STR_NO_QUOTING_FLAG = 268435456,
        XCN_CERT_NAME_STR_CRLF_FLAG = 134217728,
        XCN_CERT_NAME_STR_COMMA_FLAG = 67108864,
        XCN_CERT_NAME_STR_REVERSE_FLAG = 33554432,
        XCN_CERT_NAME_STR_FORWARD_FLAG = 16777216,
        XCN_CERT_NAME_STR_DISABLE_IE4_UTF8_FLAG = 65536,
        XCN_CERT_NAME_STR_ENABLE_T61_UNICODE_FLAG = 131072,
        XCN_CERT_NAME_STR_ENABLE_UTF8_UNICODE_FLAG = 262144,
        XCN_CERT_NAME_STR_FORCE_UTF8_DIR_STR_FLAG = 524288,
        XCN_CERT_NAME_STR_DISABLE_UTF8_DIR_STR_FLAG = 1048576,
        XCN_CERT_NAME_STR_ENABLE_PUNYCODE_FLAG = 2097152,
    }

    /// <summary>
    /// Sequential values 0 to 3; ContextAdministratorForceMachine is a separate choice, not Machine
    /// plus another bit.
    /// </summary>
    internal enum X509CertificateEnrollmentContext {
        ContextNone = 0,
        ContextUser = 1,
        ContextMachine = 2,
        ContextAdministratorForceMachine = 3,
    }

    /// <summary>
    /// Every member is a distinct power of two, though 128 is declared before 64. The enum has no
    /// Flags attribute, so ToString on a combined value that matches no member prints the number,
    /// not the names.
    /// </summary>
    internal enum X509CertificateTemplateEnrollmentFlag {
        EnrollmentIncludeSymmetricAlgorithms = 1,
        EnrollmentPendAllRequests = 2,
        EnrollmentPublishToKRAContainer = 4,
        EnrollmentPublishToDS = 8,
        EnrollmentAutoEnrollmentCheckUserDSCertificate = 16,
        EnrollmentAutoEnrollment = 32,
        EnrollmentDomainAuthenticationNotRequired = 128,
        EnrollmentPreviousApprovalValidateReenrollment = 64,
        EnrollmentUserInteractionRequired = 256,
        EnrollmentAddTemplateName = 512,
        EnrollmentRemoveInvalidCertificateFromPersonalStore = 1024,
        EnrollmentAllowEnrollOnBehalfOf = 2048,
        EnrollmentAddOCSPNoCheck = 4096,
        EnrollmentReuseKeyOnFullSmartCard = 8192,
        EnrollmentNoRevocationInfoInCerts = 16384,
        EnrollmentIncludeBasicConstraintsForEECerts = 32768,
        EnrollmentPreviousApprovalKeyBasedValidateReenrollment = 65536,
        EnrollmentCertificateIssuancePoliciesFromRequest = 131072,
        EnrollmentSkipAutoRenewal = 262144,
    }

    /// <summary>
    /// Six distinct bits with gaps between them, so any subset can be ORed without collision.
    /// </summary>
    internal enum X509CertificateTemplateGeneralFlag {
        GeneralMachineType = 64,
        GeneralCA = 128,
        GeneralCrossCA = 2048,
        GeneralDefault = 65536,
        GeneralModified = 131072,
        GeneralDonotPersist = 4096,
    }

    /// <summary>
    /// The attestation setting is a two-bit field: (flags &amp; PrivateKeyAttestMask) gives 0, 4096
    /// or 8192. For example, Exportable plus AttestRequired is 16 + 8192 = 8208, and 8208 &amp;
    /// 12288 = 8192. AttestWithoutPolicy (16384) lies outside that mask and is tested on its own.
    /// </summary>
    internal enum X509CertificateTemplatePrivateKeyFlag {
        PrivateKeyRequireArchival = 1,
        PrivateKeyExportable = 16,
        PrivateKeyRequireStrongKeyProtection = 32,
        PrivateKeyRequireAlternateSignatureAlgorithm = 64,
        PrivateKeyRequireSameKeyRenewal = 128,
        PrivateKeyUseLegacyProvider = 256,
        PrivateKeyEKTrustOnUse = 512,
        PrivateKeyEKValidateCert = 1024,
        PrivateKeyEKValidateKey = 2048,
        PrivateKeyAttestNone = 0,
        PrivateKeyAttestPreferred = 4096,
        PrivateKeyAttestRequired = 8192,
        PrivateKeyAttestMask = 12288,
        PrivateKeyAttestWithoutPolicy = 16384,
        /// <summary>
        /// The server version is a 4-bit field: (flags &amp; 983040) &gt;&gt; 16 gives 0 to 15. The
        /// client version below works the same way: (flags &amp; 251658240) &gt;&gt; 24, also
        /// 0 to 15.
        /// </summary>
        PrivateKeyServerVersionMask = 983040,
        /// <summary>
        /// Worked example: flags 131088 (131072 + 16) give (131088 &amp; 983040) &gt;&gt; 16 = 2
        /// for the server version, leaving Exportable (16) untouched.
        /// </summary>
        PrivateKeyServerVersionShift = 16,
        PrivateKeyClientVersionMask = 251658240,
        PrivateKeyClientVersionShift = 24,
    }

    /// <summary>
    /// All members are single bits. RequireDirectoryPath uses bit 31 through an unchecked cast, so
    /// as an int it is negative, and any combined value containing it is negative too.
    /// </summary>
    internal enum X509CertificateTemplateSubjectNameFlag {
        SubjectNameEnrolleeSupplies = 1,
        SubjectNameRequireDirectoryPath = unchecked((int)2147483648),
        SubjectNameRequireCommonName = 1073741824,
        SubjectNameRequireEmail = 536870912,
        SubjectNameRequireDNS = 268435456,
        SubjectNameAndAlternativeNameOldCertSupplies = 8,
        SubjectAlternativeNameEnrolleeSupplies = 65536,
        SubjectAlternativeNameRequireDirectoryGUID = 16777216,
        SubjectAlternativeNameRequireUPN = 33554432,
        SubjectAlternativeNameRequireEmail = 67108864,
        SubjectAlternativeNameRequireSPN = 8388608,
        SubjectAlternativeNameRequireDNS = 134217728,
        SubjectAlternativeNameRequireDomainDNS = 4194304,
    }

    /// <summary>
    /// None (0) plus four distinct bits, so several authentication methods can be ORed; for
    /// example, 2 | 8 = 10 for Kerberos and certificate.
    /// </summary>
    internal enum X509EnrollmentAuthFlags {
        X509AuthNone = 0,
        X509AuthAnonymous = 1,
        X509AuthKerberos = 2,
        X509AuthUsername = 4,
        X509AuthCertificate = 8,
    }

    /// <summary>
    /// Three distinct bits; 7 requests templates, OIDs and CAs together.
    /// </summary>
    internal enum X509EnrollmentPolicyExportFlags {
        ExportTemplates = 1,
        ExportOIDs = 2,
        ExportCAs = 4,
    }

    /// <summary>
    /// Default is 0 and the other three options are separate bits, so for example 2 | 4 = 6 reloads
    /// and registers for changes.
    /// </summary>
    internal enum X509EnrollmentPolicyLoadOption {
        LoadOptionDefault = 0,
        LoadOptionCacheOnly = 1,
        LoadOptionReload = 2,
        LoadOptionRegisterForADChanges = 4,
    }

    /// <summary>
    /// GENERIC_KEY (3) equals SIGNATURE_KEY | ENCRYPTION_KEY. TPM12_PROVIDER (65536) sits far above
    /// the low usage bits, so it can be added without overlapping them.
    /// </summary>
    internal enum X509HardwareKeyUsageFlags {
        XCN_NCRYPT_PCP_NONE = 0,
        XCN_NCRYPT_TPM12_PROVIDER = 65536,
        XCN_NCRYPT_PCP_SIGNATURE_KEY = 1,
        XCN_NCRYPT_PCP_ENCRYPTION_KEY = 2,
        XCN_NCRYPT_PCP_GENERIC_KEY = 3,
        XCN_NCRYPT_PCP_STORAGE_KEY = 4,
        XCN_NCRYPT_PCP_IDENTITY_KEY = 8,
    }

    /// <summary>
    /// Two distinct high bits, 0x20000000 and 0x10000000; NONE (0) sets neither.
    /// </summary>
    internal enum X509KeyParametersExportType {
        XCN_CRYPT_OID_USE_CURVE_NONE = 0,
        XCN_CRYPT_OID_USE_CURVE_NAME_FOR_ENCODE_FLAG = 536870912,
        XCN_CRYPT_OID_USE_CURVE_PARAMETERS_FOR_ENCODE_FLAG = 268435456,
    }

    /// <summary>
    /// Sequential 0 to 2, a single choice of key specification.
    /// </summary>
    internal enum X509KeySpec {
        XCN_AT_NONE = 0,
        XCN_AT_KEYEXCHANGE = 1,
        XCN_AT_SIGNATURE = 2,
    }

    /// <summary>
    /// Four distinct bits above NONE (0); for example, 1 | 4 = 5 allows export and archiving.
    /// </summary>
    internal enum X509PrivateKeyExportFlags {
        XCN_NCRYPT_ALLOW_EXPORT_NONE = 0,
        XCN_NCRYPT_ALLOW_EXPORT_FLAG = 1,
        XCN_NCRYPT_ALLOW_PLAINTEXT_EXPORT_FLAG = 2,
        XCN_NCRYPT_ALLOW_ARCHIVING_FLAG = 4,
        XCN_NCRYPT_ALLOW_PLAINTEXT_ARCHIVING_FLAG = 8,
    }

    internal enum InnerRequestLevel {
        LevelInnermost = 0,
        LevelNext = 1,
    }

    /// <summary>
    /// Only two encodings are named. BASE64 (1) is the default for every SCEP message parameter and
    /// result below, and HEXRAW (12) is the default for the serial number in
    /// CreateRetrieveCertificateMessage.
    /// </summary>
    internal enum EncodingType {
        XCN_CRYPT_STRING_BASE64 = 1,
        XCN_CRYPT_STRING_HEXRAW = 12,
    }

    internal enum CERTENROLL_OBJECTID {
    }

    internal enum EnrollmentCAProperty {
    }

    internal enum EnrollmentPolicyServerPropertyFlags {
    }

    internal enum RequestClientInfoClientId {
    }

    internal enum X509KeyUsageFlags {
    }

    /// <summary>
    /// The dual, dispatchable interface is bound by Guid, and each member keeps a fixed DispId. For
    /// a ComImport interface the declaration order sets the vtable slots, so members must not be
    /// reordered, inserted or removed.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("728AB361-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface IX509SCEPEnrollment {
        /// <summary>
        /// The request interface is passed as a COM interface pointer and the strings as BSTRs. The
        /// thumbprint has its own encoding parameter, separate from Encoding, which defaults to
        /// base64 and applies to strServerCertificates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        void Initialize([In][MarshalAs(UnmanagedType.Interface)] IX509CertificateRequestPkcs10 pRequest, [In][MarshalAs(UnmanagedType.BStr)] string strThumbprint, [In] EncodingType ThumprintEncoding, [In][MarshalAs(UnmanagedType.BStr)] string strServerCertificates, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        void InitializeForPending([In] X509CertificateEnrollmentContext Context);
        /// <summary>
        /// Returns the built message as a BSTR in the requested encoding, base64 unless told
        /// otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateRequestMessage([In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateRetrievePendingMessage([In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
        /// <summary>
        /// The two trailing encodings both have defaults, so a positional caller who wants a
        /// non-base64 result must also pass SerialNumberEncoding, or use named arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateRetrieveCertificateMessage([In] X509CertificateEnrollmentContext Context, [In][MarshalAs(UnmanagedType.BStr)] string strIssuer, [In] EncodingType IssuerEncoding, [In][MarshalAs(UnmanagedType.BStr)] string strSerialNumber, [In] EncodingType SerialNumberEncoding = EncodingType.XCN_CRYPT_STRING_HEXRAW, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        X509SCEPDisposition ProcessResponseMessage([In][MarshalAs(UnmanagedType.BStr)] string strResponse, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
        /// <summary>
        /// It is declared as a method marked SpecialName rather than a property because it takes an
        /// encoding argument. The DispId jumps to 0x60020012 and must stay as declared.
        /// </summary>
        [DispId(0x60020012)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        string get_Certificate([In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020015)]
        void DeleteRequest();
    }

    /// <summary>
    /// Interop does not carry inherited members into a derived ComImport interface's vtable, so
    /// every base member is redeclared here with new. Each keeps the same order and DispId as in
    /// IX509SCEPEnrollment before the added members.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("728AB364-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface IX509SCEPEnrollment2 : IX509SCEPEnrollment {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        new void Initialize([In][MarshalAs(UnmanagedType.Interface)] IX509CertificateRequestPkcs10 pRequest, [In][MarshalAs(UnmanagedType.BStr)] string strThumbprint, [In] EncodingType ThumprintEncoding, [In][MarshalAs(UnmanagedType.BStr)] string strServerCertificates, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        new void InitializeForPending([In] X509CertificateEnrollmentContext Context);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string CreateRequestMessage([In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string CreateRetrievePendingMessage([In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string CreateRetrieveCertificateMessage([In] X509CertificateEnrollmentContext Context, [In][MarshalAs(UnmanagedType.BStr)] string strIssuer, [In] EncodingType IssuerEncoding, [In][MarshalAs(UnmanagedType.BStr)] string strSerialNumber, [In] EncodingType SerialNumberEncoding = EncodingType.XCN_CRYPT_STRING_HEXRAW, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        new X509SCEPDisposition ProcessResponseMessage([In][MarshalAs(UnmanagedType.BStr)] string strResponse, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020012)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        new string get_Certificate([In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020015)]
        new void DeleteRequest();

        /// <summary>
        /// Added members use the 0x60030000 DispId range and must stay after the redeclared base
        /// members so their vtable slots stay correct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateChallengeAnswerMessage([In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);

        /// <summary>
        /// Unlike ProcessResponseMessage, the flags come first, ahead of the response string and
        /// its base64 default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        X509SCEPDisposition ProcessResponseMessage2([In] X509SCEPProcessMessageFlags Flags, [In][MarshalAs(UnmanagedType.BStr)] string strResponse, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
    }

    /// <summary>
    /// Each property's getter and setter share the property's DispId, and the declaration order
    /// again fixes the vtable layout.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("728AB33C-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface IX509SignatureInformation {
        [DispId(0x60020000)]
        CObjectId HashAlgorithm {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020000)]
            set;
        }

        [DispId(0x60020002)]
        CObjectId PublicKeyAlgorithm {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60020002)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60020002)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// IndexerName makes the accessors get_Parameters and set_Parameters, while C# callers
        /// write info[encoding]. Omitting the argument reads or writes the parameters as base64.
        /// </summary>
        [IndexerName("Parameters")]
        [DispId(0x60020004)]
        string this[[In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64] {
            [DispId(0x60020004)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020004)]
            set;
        }

        [DispId(0x60020006)]
        bool AlternateSignatureAlgorithm {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020006)]
            get;
            [param: In]
            [DispId(0x60020006)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Read-only, unlike AlternateSignatureAlgorithm above, which has both accessors.
        /// </summary>
        [DispId(0x60020008)]
        bool AlternateSignatureAlgorithmSet {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020008)]
            get;
        }

        [DispId(0x60020009)]
        bool NullSigned {
            [DispId(0x60020009)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x60020009)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Takes two flags, whether the signature is PKCS#7 and whether the key is a signature key,
        /// and returns the result as a CObjectId interface pointer.
        /// </summary>
        [DispId(0x6002000B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CObjectId GetSignatureAlgorithm([In] bool Pkcs7Signature, [In] bool SignatureKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000C)]
        void SetDefaultValues();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("728AB30C-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface IX509PrivateKey {
    }

    /// <summary>
    /// Declares no members, so in this code it serves only as a typed handle, such as the first
    /// parameter of Initialize.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("728AB342-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface IX509CertificateRequestPkcs10 {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("54244A13-555A-4E22-896D-1B0E52F76406")]
    internal interface IX509CertificateTemplate {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("13B79003-2181-11DA-B2A4-000E7BBB2B09")]
    internal interface IX509CertificateTemplates {
    }

    /// <summary>
    /// Unlike the other interfaces it has no TypeLibType attribute, and it declares no members.
    /// </summary>
    [ComImport]
    [Guid("884E200E-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CX509Extensions {
    }
}
