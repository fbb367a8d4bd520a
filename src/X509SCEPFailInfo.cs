/*
 * Names SCEP failure reasons as codes 0 to 4, with -1 meaning unknown.
 */
namespace CERTENROLLLib
{
    enum X509SCEPFailInfo
    {
        SCEPFailUnknown = -1,
        SCEPFailBadAlgorithm = 0x0,
        SCEPFailBadMessageCheck = 0x1,
        SCEPFailBadRequest = 0x2,
        SCEPFailBadTime = 0x3,
        SCEPFailBadCertId = 0x4,
    }
}
