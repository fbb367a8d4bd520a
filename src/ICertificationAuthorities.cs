/*
 * Declares how managed code calls a native certificate-enrollment collection of certification
 * authority objects; every member has no C# body, so each call goes straight to the COM object.
 * Items come back as ICertificationAuthority and can be reached by position, by name, or with
 * foreach. Add, Remove and Clear change the native list.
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
    [ComImport, Guid("13B79005-2181-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    interface ICertificationAuthorities : IEnumerable
    {
        /// <summary>
        /// Dispatch id 0 makes this indexer the default member, so a late-bound call on the
        /// collection with only an index reaches it. IndexerName fixes its emitted name as
        /// ItemByIndex.
        /// </summary>
        [IndexerName("ItemByIndex")]
        [DispId(0)]
        ICertificationAuthority this[[In] int Index]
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

        /// <summary>
        /// The named custom marshaler wraps the native enumerator in a .NET IEnumerator so foreach
        /// works. Dispatch id -4 is the standard COM enumeration slot, and the restricted flag
        /// keeps it out of view for scripting clients.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] ICertificationAuthority pVal);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Clear();

        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ComputeSiteCosts();

        /// <summary>
        /// SpecialName keeps this as the getter of a parameterized property, because C# cannot
        /// declare a second, named indexer that takes a string.
        /// </summary>
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICertificationAuthority get_ItemByName([In][MarshalAs(UnmanagedType.BStr)] string strName);
    }
}
