/*
 * Names SCEP disposition codes, using -1 for unknown, and codes 1 and 4 through 10 have no member.
 */
namespace CERTENROLLLib
{
     enum X509SCEPDisposition
    {
        SCEPDispositionUnknown = -1,
        SCEPDispositionSuccess = 0x0,
        SCEPDispositionFailure = 0x2,
        SCEPDispositionPending = 0x3,
        SCEPDispositionPendingChallenge = 0xB,
    }    
}
