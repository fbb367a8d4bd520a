/*
 * Declares a COM collection of CCspStatus objects. It can be read by position, by count and
 * through foreach, and searched in four ways: by provider and algorithm names, by ordinal, by both
 * names plus operation flags, or by an existing CCspStatus.
 * CCspInformations.GetCspStatusesFromOperations returns a collection of this type, so these
 * lookups are the usual way to pick one status out of that result.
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
    [ComImport, Guid("728AB30A-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    interface ICspStatuses : IEnumerable
    {
        /// <summary>
        /// Default member through dispatch id 0, so a bare index call from late-bound code reaches
        /// it.
        /// </summary>
        [IndexerName("ItemByIndex")]
        [DispId(0)]
        CCspStatus this[[In] int Index]
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1)]
        int Count
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The custom marshaler converts the native enumerator into an IEnumerator for foreach.
        /// Dispatch id -4 is the standard COM enumeration slot.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] CCspStatus pVal);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        /// <summary>
        /// Takes the provider name first and the algorithm name second, both as BSTRs.
        /// </summary>
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        CCspStatus get_ItemByName([In][MarshalAs(UnmanagedType.BStr)] string strCspName, [In][MarshalAs(UnmanagedType.BStr)] string strAlgorithmName);

        /// <summary>
        /// An ordinal lookup with its own dispatch id, separate from the ItemByIndex position
        /// indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x60020007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CCspStatus get_ItemByOrdinal([In] int Ordinal);

        /// <summary>
        /// Extends the two-name lookup with an AlgorithmOperationFlags argument.
        /// </summary>
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        CCspStatus get_ItemByOperations([In][MarshalAs(UnmanagedType.BStr)] string strCspName, [In][MarshalAs(UnmanagedType.BStr)] string strAlgorithmName, [In] AlgorithmOperationFlags Operations);

        /// <summary>
        /// Takes a CCspStatus as the search key and returns a CCspStatus.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CCspStatus get_ItemByProvider([In][MarshalAs(UnmanagedType.Interface)] CCspStatus pCspStatus);
    }
}
