/*
 * Declares a COM collection of CCryptAttribute objects. Callers fill it with Add or AddRange,
 * empty it with Remove or Clear, find a position by object identifier, and walk it with foreach.
 * It declares no Count and no indexer, so items are read through the enumerator.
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
    [ComImport, Guid("728AB32D-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    interface ICryptAttributes : IEnumerable
    {
        /// <summary>
        /// The custom marshaler turns the native enumerator into an IEnumerator for foreach.
        /// Dispatch id -4 is the standard COM enumeration slot.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] CCryptAttribute pVal);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        /// <summary>
        /// Returns an int position for the given identifier, not the attribute itself. That
        /// position is the kind of value Remove takes.
        /// </summary>
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_IndexByObjectId([In][MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId);

        /// <summary>
        /// Passes a whole CCryptAttributes collection in one call instead of one Add per item.
        /// </summary>
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRange([In][MarshalAs(UnmanagedType.Interface)] CCryptAttributes pValue);
    }

    /// <summary>
    /// Empty interface with its own Guid. It serves as the argument type for AddRange.
    /// </summary>
    [ComImport, Guid("884E202D-217D-11DA-B2A4-000E7BBB2B09")]
    interface CCryptAttributes : ICryptAttributes
    {
    }
}
