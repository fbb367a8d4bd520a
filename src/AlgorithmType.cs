/*
 * Interface kinds numbered 0 to 6. The first member takes 0 implicitly, and the declaration order
 * differs from the numeric order.
 */
using System.Runtime.CompilerServices;

namespace CERTENROLLLib
{
	internal enum AlgorithmType
	{
		XCN_BCRYPT_UNKNOWN_INTERFACE,
		XCN_BCRYPT_SIGNATURE_INTERFACE = 5,
		XCN_BCRYPT_ASYMMETRIC_ENCRYPTION_INTERFACE = 3,
		XCN_BCRYPT_CIPHER_INTERFACE = 1,
		XCN_BCRYPT_HASH_INTERFACE = 2,
		XCN_BCRYPT_SECRET_AGREEMENT_INTERFACE = 4,
		XCN_BCRYPT_RNG_INTERFACE = 6
	}
}
