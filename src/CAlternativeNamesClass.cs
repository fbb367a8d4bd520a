/*
 * Binds a COM collection of alternative names that is filled with Add, trimmed with Remove or
 * Clear, and walked with foreach. GetEnumerator turns the COM enumerator into a .NET IEnumerator
 * through a custom marshaler. CAlternativeNamesClass forwards every call to the COM object under
 * the DispIds it shares with IAlternativeNames.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [Guid("728AB314-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface IAlternativeNames : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator id. The custom marshaler wraps the returned
        /// IEnumVARIANT, so items arrive typed as object and need a cast.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Accepts CAlternativeName objects, so entries created through its CoClass fit directly.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] CAlternativeName pVal);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Remove([In] int Index);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Clear();
    }

    /// <summary>
    /// CoClass lets new CAlternativeNames() create a CAlternativeNamesClass.
    /// </summary>
    [ComImport]
    [CoClass(typeof(CAlternativeNamesClass))]
    [Guid("884E2014-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CAlternativeNames : IAlternativeNames
    {
    }

    /// <summary>
    /// Repeats IEnumerable in its base list so that foreach binds to the extern GetEnumerator
    /// below.
    /// </summary>
    [Guid("884E2014-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    internal class CAlternativeNamesClass : IAlternativeNames, CAlternativeNames, IEnumerable
    {
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern IEnumerator GetEnumerator();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] CAlternativeName pVal);

        /// <summary>
        /// The index goes to the COM object without any check on the managed side.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Remove([In] int Index);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Clear();
    }
}
