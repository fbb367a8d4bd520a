/*
 * Declares the COM collection of request attributes, plus CX509Attributes, which adds no members.
 * Attributes of any of the specialized kinds are added as CX509Attribute references, read through
 * the wrapped enumerator, and removed by int index or all at once with Clear. The declaration
 * order fixes the dual interface's vtable slots.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [Guid("728AB323-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface IX509Attributes : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Add accepts the base CX509Attribute type, so each item is passed as that COM interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Add([MarshalAs(UnmanagedType.Interface)] [In] CX509Attribute pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Clear();
    }

    [Guid("884E2023-217D-11DA-B2A4-000E7BBB2B09")]
    [ComImport]
    internal interface CX509Attributes : IX509Attributes
    {
    }
}
