/*
 * Declares the COM collection of signer certificates. It can be read by position through the
 * indexer and Count, or by enumeration, and it can be changed with Add, Remove and Clear. Find
 * looks up a given CSignerCertificate. Every call crosses into the native object through COM
 * interop, and a failing HRESULT is thrown as an exception.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("728AB33E-217D-11DA-B2A4-000E7BBB2B09")]
    [ComImport]
    internal interface ISignerCertificates : IEnumerable
    {
        /// <summary>
        /// In C# the indexer is used as certs[i], and in metadata it is named ItemByIndex. DispId 0
        /// makes it the default member for late-bound callers.
        /// </summary>
        [IndexerName("ItemByIndex")]
        [DispId(0)]
        CSignerCertificate this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Add([MarshalAs(UnmanagedType.Interface)] [In] CSignerCertificate pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Clear();

        /// <summary>
        /// Find returns the int that the native object reports for the given certificate, and it is
        /// not a success code, because failures are raised as exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        int Find([MarshalAs(UnmanagedType.Interface)] [In] CSignerCertificate pSignerCert);
    }
}
