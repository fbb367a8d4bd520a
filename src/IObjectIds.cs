/*
 * Declares the COM collection of object identifiers and the CObjectIds type that adds no members,
 * through which whole collections are passed. The runtime's COM interop sends each call into the
 * native object, and a failing HRESULT surfaces as an exception instead of a return value.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [Guid("728AB301-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface IObjectIds : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum member, and the custom marshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, so foreach over the collection works.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Add([MarshalAs(UnmanagedType.Interface)] [In] CObjectId pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Clear();

        /// <summary>
        /// AddRange takes another collection typed as CObjectIds, not a single CObjectId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        void AddRange([MarshalAs(UnmanagedType.Interface)] [In] CObjectIds pValue);
    }

    [Guid("884E2001-217D-11DA-B2A4-000E7BBB2B09")]
    [ComImport]
    internal interface CObjectIds : IObjectIds
    {
    }
}
