/*
 * Lists request formats as sequential codes, with zero meaning any type.
 */
namespace CERTENROLLLib
{
    enum X509RequestType
    {
        TypeAny         = 0,
        TypePkcs10      = 0x00000001,
        TypePkcs7       = 0x00000002,
        TypeCmc         = 0x00000003,
        TypeCertificate = 0x00000004,
    }    
}
