/*
 * Bit flags for cryptographic operation kinds, meant to be combined with bitwise OR.
 */
namespace CERTENROLLLib
{
    internal enum AlgorithmOperationFlags
    {
        XCN_NCRYPT_NO_OPERATION = 0,
        XCN_NCRYPT_CIPHER_OPERATION = 1,
        XCN_NCRYPT_HASH_OPERATION = 2,
        XCN_NCRYPT_ASYMMETRIC_ENCRYPTION_OPERATION = 4,
        XCN_NCRYPT_SECRET_AGREEMENT_OPERATION = 8,
        XCN_NCRYPT_SIGNATURE_OPERATION = 16,
        XCN_NCRYPT_RNG_OPERATION = 32,
        /// <summary>
        /// 28 is 4 | 8 | 16, which is asymmetric encryption, secret agreement and signature
        /// together.
        /// </summary>
        XCN_NCRYPT_ANY_ASYMMETRIC_OPERATION = 28,
        XCN_NCRYPT_PREFER_SIGNATURE_ONLY_OPERATION = 0x200000,
        XCN_NCRYPT_PREFER_NON_SIGNATURE_OPERATION = 0x400000,
        XCN_NCRYPT_EXACT_MATCH_OPERATION = 0x800000,
        /// <summary>
        /// 14680064 is 0xE00000, the three preference bits above combined into one mask.
        /// </summary>
        XCN_NCRYPT_PREFERENCE_MASK_OPERATION = 14680064
    }
}
