/*
 * Packs one key choice into the low four bits and independent inherit flags into the higher bits
 * of one integer.
 */
namespace CERTENROLLLib
{
    enum X509RequestInheritOptions
    {
        InheritDefault                    = 0x00000000,
        InheritNewDefaultKey              = 0x00000001,
        InheritNewSimilarKey              = 0x00000002,
        InheritPrivateKey                 = 0x00000003,
        InheritPublicKey                  = 0x00000004,
        /// <summary>
        /// Masks the low nibble that holds the key choice, for example 0x00000203 &amp; 0xf gives
        /// 3, which is InheritPrivateKey.
        /// </summary>
        InheritKeyMask                    = 0x0000000f,
        InheritNone                       = 0x00000010,
        InheritRenewalCertificateFlag     = 0x00000020,
        InheritTemplateFlag               = 0x00000040,
        InheritSubjectFlag                = 0x00000080,
        InheritExtensionsFlag             = 0x00000100,
        InheritSubjectAltNameFlag         = 0x00000200,
        InheritValidityPeriodFlag         = 0x00000400,
        /// <summary>
        /// unchecked is required because 0x80000000 exceeds int's maximum, and the cast yields the
        /// negative value int.MinValue.
        /// </summary>
        InheritReserved80000000           = unchecked((int) 0x80000000),
    }    
}
