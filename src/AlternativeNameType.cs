/*
 * Alternative-name kinds, with the unknown kind at 0 implicitly. No member has the value 4 or 6,
 * so casting those integers yields unnamed values.
 */
namespace CERTENROLLLib
{
	internal enum AlternativeNameType
	{
		XCN_CERT_ALT_NAME_UNKNOWN,
		XCN_CERT_ALT_NAME_OTHER_NAME = 1,
		XCN_CERT_ALT_NAME_RFC822_NAME = 2,
		XCN_CERT_ALT_NAME_DNS_NAME = 3,
		XCN_CERT_ALT_NAME_DIRECTORY_NAME = 5,
		XCN_CERT_ALT_NAME_URL = 7,
		XCN_CERT_ALT_NAME_IP_ADDRESS = 8,
		XCN_CERT_ALT_NAME_REGISTERED_ID = 9,
		XCN_CERT_ALT_NAME_GUID = 10,
		XCN_CERT_ALT_NAME_USER_PRINCIPLE_NAME = 11
	}
}
