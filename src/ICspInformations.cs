/*
 * Declares a COM collection of CCspInformation provider descriptions. It can be filled one at a
 * time or in bulk, looked up by name, walked with foreach, and asked questions that span
 * providers. Those queries take either a provider name with a key spec or a single
 * CCspInformation. They return one status, a status collection, an algorithm list or hash
 * identifiers, which links the provider, algorithm and status types together. With no Count or
 * indexer, enumeration and name lookup are the only ways to read items.
 */
using CERTENROLLLib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace CERTENROLLLib
{
    [ComImport, Guid("728AB308-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    interface ICspInformations : IEnumerable
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] CCspInformation pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Clear();

        /// <summary>
        /// Takes no arguments, so the native object alone decides which providers are added.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        void AddAvailableCsps();

        /// <summary>
        /// SpecialName getter for a string-keyed lookup that returns a provider description.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CCspInformation get_ItemByName([In][MarshalAs(UnmanagedType.BStr)] string strName);

        /// <summary>
        /// The provider name goes as a BSTR and LegacyKeySpec as an X509KeySpec value.
        /// </summary>
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CCspStatus GetCspStatusFromProviderName([In][MarshalAs(UnmanagedType.BStr)] string strProviderName, [In] X509KeySpec LegacyKeySpec);

        /// <summary>
        /// Returns an ICspStatuses collection rather than a single status. That collection's own
        /// lookups, such as get_ItemByOperations, can narrow the result further.
        /// </summary>
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICspStatuses GetCspStatusesFromOperations([In] AlgorithmOperationFlags Operations, [In][MarshalAs(UnmanagedType.Interface)] CCspInformation pCspInformation);

        /// <summary>
        /// Returns the algorithms as ICspAlgorithms, which can then be counted, indexed or searched
        /// by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICspAlgorithms GetEncryptionCspAlgorithms([In][MarshalAs(UnmanagedType.Interface)] CCspInformation pCspInformation);

        /// <summary>
        /// Hash algorithms come back as CObjectIds identifiers, not as ICspAlgorithm objects.
        /// </summary>
        [DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CObjectIds GetHashAlgorithms([In][MarshalAs(UnmanagedType.Interface)] CCspInformation pCspInformation);
    }
}
