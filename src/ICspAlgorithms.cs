/*
 * Declares a COM collection of ICspAlgorithm descriptions. It offers a count, lookups by position
 * and by name, a lookup from CObjectId to position, editing calls and foreach support. The int
 * returned by get_IndexByObjectId has the same type as the position taken by the ItemByIndex
 * indexer and by Remove.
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
    [ComImport, Guid("728AB306-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    interface ICspAlgorithms : IEnumerable
    {
        /// <summary>
        /// Default member through dispatch id 0, so late-bound callers that index the collection
        /// land here. Its managed name is ItemByIndex.
        /// </summary>
        [IndexerName("ItemByIndex")]
        [DispId(0)]
        ICspAlgorithm this[[In] int Index]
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
        /// The named custom marshaler wraps the native enumerator in an IEnumerator so foreach can
        /// walk the items.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] ICspAlgorithm pVal);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        /// <summary>
        /// A string-keyed lookup, kept as a get_ method marked SpecialName because a C# indexer
        /// cannot carry its own name beside ItemByIndex.
        /// </summary>
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICspAlgorithm get_ItemByName([In][MarshalAs(UnmanagedType.BStr)] string strName);

        /// <summary>
        /// Returns an int position rather than an algorithm object.
        /// </summary>
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_IndexByObjectId([In][MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId);
    }
}
