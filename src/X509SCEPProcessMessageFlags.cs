/*
 * Holds options for processing a SCEP message, with zero meaning default handling.
 */
namespace CERTENROLLLib
{
    enum X509SCEPProcessMessageFlags
    {
        SCEPProcessDefault          = 0x0,
        SCEPProcessSkipCertInstall  = 0x1
    }
}
