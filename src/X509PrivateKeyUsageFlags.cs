/*
 * Lists allowed private key usages, each as a single-bit value.
 */
namespace CERTENROLLLib
{
    enum X509PrivateKeyUsageFlags
    {
        XCN_NCRYPT_ALLOW_USAGES_NONE = 0,
        XCN_NCRYPT_ALLOW_DECRYPT_FLAG = 0x00000001,
        XCN_NCRYPT_ALLOW_SIGNING_FLAG = 0x00000002,
        XCN_NCRYPT_ALLOW_KEY_AGREEMENT_FLAG = 0x00000004,
        /// <summary>
        /// Sets the low 24 bits, which covers the three single-bit usages and every other bit below
        /// bit 24.
        /// </summary>
        XCN_NCRYPT_ALLOW_ALL_USAGES = 0x00ffffff,        
    }    
}
