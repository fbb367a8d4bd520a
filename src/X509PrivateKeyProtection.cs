/*
 * Defines private key protection options, where zero means none and each other value uses its own
 * single bit.
 */
namespace CERTENROLLLib
{
    enum X509PrivateKeyProtection
    {
        XCN_NCRYPT_UI_NO_PROTECTION_FLAG = 0x00000000,
        XCN_NCRYPT_UI_PROTECT_KEY_FLAG = 0x00000001,
        XCN_NCRYPT_UI_FORCE_HIGH_PROTECTION_FLAG = 0x00000002,
        XCN_NCRYPT_UI_FINGERPRINT_PROTECTION_FLAG = 0x00000004,
        XCN_NCRYPT_UI_APPCONTAINER_ACCESS_MEDIUM_FLAG = 0x00000008,
    }    
}
