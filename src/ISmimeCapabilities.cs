/*
 * Declares the COM collection of S/MIME capabilities, plus CSmimeCapabilities, which adds no
 * members. Entries can be added one at a time as CSmimeCapability references, read from a
 * CCspInformation reference, or added in bulk from a MachineContext flag. They are read back
 * through the wrapped IEnumVARIANT enumerator. The declaration order sets the dual interface's
 * vtable slots, so the members must not be reordered.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [Guid("728AB31A-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface ISmimeCapabilities : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Add([MarshalAs(UnmanagedType.Interface)] [In] CSmimeCapability pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Clear();

        /// <summary>
        /// Only the CCspInformation interface pointer crosses over, and which capabilities it
        /// yields is decided on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        void AddFromCsp([MarshalAs(UnmanagedType.Interface)] [In] CCspInformation pValue);

        /// <summary>
        /// The bool is marshaled as a COM VARIANT_BOOL, and the caller passes no list of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        void AddAvailableSmimeCapabilities([In] bool MachineContext);
    }

    [Guid("884E201A-217D-11DA-B2A4-000E7BBB2B09")]
    [ComImport]
    internal interface CSmimeCapabilities : ISmimeCapabilities
    {
    }
}
