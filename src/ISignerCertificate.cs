/*
 * Declares the COM interface for a signer certificate, plus CSignerCertificate, which adds no
 * members. One Initialize call sets it up from a MachineContext flag marshaled as VARIANT_BOOL, an
 * X509PrivateKeyVerify mode, the EncodingType of the certificate string, and that string as a
 * BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("728AB33D-217D-11DA-B2A4-000E7BBB2B09")]
    [ComImport]
    internal interface ISignerCertificate
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        void Initialize([In] bool MachineContext, [In] X509PrivateKeyVerify VerifyType, [In] EncodingType Encoding, [In] [MarshalAs(UnmanagedType.BStr)] string strCertificate);
    }

    [Guid("884E203D-217D-11DA-B2A4-000E7BBB2B09")]
    [ComImport]
    internal interface CSignerCertificate : ISignerCertificate
    {
    }
}
