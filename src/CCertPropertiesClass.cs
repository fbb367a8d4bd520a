/*
 * Binds a COM collection of certificate properties. Items are added as CCertProperty objects,
 * removed by index or cleared, and enumerated with foreach through a marshaled COM enumerator.
 * InitializeFromCertificate passes a certificate as an encoded string together with a
 * machine-context flag. CCertPropertiesClass is created through the CCertProperties CoClass and
 * forwards each call to the COM object.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [Guid("728AB32F-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface ICertProperties : IEnumerable
    {
        /// <summary>
        /// Uses the standard new-enumerator DispId -4. The custom marshaler hands back an
        /// IEnumerator whose items are plain objects that callers must cast.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Takes the COM interface pointer of a single property object.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] CCertProperty pVal);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Remove([In] int Index);

        /// <summary>
        /// The attribute order here differs from the other members but has no effect on binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        void Clear();

        /// <summary>
        /// Its DispId jumps to 1610743814 and must stay equal to the class member below for
        /// late-bound calls to reach it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        void InitializeFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);
    }

    [ComImport]
    [CoClass(typeof(CCertPropertiesClass))]
    [Guid("884E202F-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CCertProperties : ICertProperties
    {
    }

    /// <summary>
    /// Lists IEnumerable again so that foreach on the class type finds GetEnumerator. The GUID
    /// matches CCertProperties, making this the class identifier.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("884E202F-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    internal class CCertPropertiesClass : ICertProperties, CCertProperties, IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern IEnumerator GetEnumerator();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] CCertProperty pVal);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void Clear();

        /// <summary>
        /// Like every member here, this is an extern runtime call with no managed body, dispatched
        /// to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        public virtual extern void InitializeFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);
    }
}
