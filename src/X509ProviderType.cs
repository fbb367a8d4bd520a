/*
 * Enumerates provider type codes as distinct integers rather than bit flags.
 */
namespace CERTENROLLLib
{
    enum X509ProviderType
    {
        /// <summary>
        /// Zero means no provider type and is also this enum's default value.
        /// </summary>
        XCN_PROV_NONE = 0,
        XCN_PROV_RSA_FULL = 1,
        XCN_PROV_RSA_SIG = 2,
        XCN_PROV_DSS = 3,
        XCN_PROV_FORTEZZA = 4,
        XCN_PROV_MS_EXCHANGE = 5,
        XCN_PROV_SSL = 6,
        /// <summary>
        /// Codes 7 through 11 have no member, so the numbering jumps from 6 to 12.
        /// </summary>
        XCN_PROV_RSA_SCHANNEL = 12,
        XCN_PROV_DSS_DH = 13,
        XCN_PROV_EC_ECDSA_SIG = 14,
        XCN_PROV_EC_ECNRA_SIG = 15,
        XCN_PROV_EC_ECDSA_FULL = 16,
        XCN_PROV_EC_ECNRA_FULL = 17,
        XCN_PROV_DH_SCHANNEL = 18,
        /// <summary>
        /// Code 19 has no member.
        /// </summary>
        XCN_PROV_SPYRUS_LYNKS = 20,
        XCN_PROV_RNG = 21,
        XCN_PROV_INTEL_SEC = 22,
        XCN_PROV_REPLACE_OWF = 23,
        XCN_PROV_RSA_AES = 24,
    }    
}
