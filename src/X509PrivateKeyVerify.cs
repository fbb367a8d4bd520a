/*
 * Lists key verification modes as distinct codes.
 */
namespace CERTENROLLLib
{
    enum X509PrivateKeyVerify
    {
        VerifyNone = 0,
        VerifySilent = 0x1,
        VerifySmartCardNone = 0x2,
        /// <summary>
        /// Equals VerifySilent with VerifySmartCardNone, since 0x1 | 0x2 is 0x3.
        /// </summary>
        VerifySmartCardSilent = 0x3,
        VerifyAllowUI = 0x4,
    }    
}
