/*
 * Binds a COM alternative-name object for managed code. IAlternativeName declares three
 * initializers, and the CAlternativeName interface links to CAlternativeNameClass through CoClass.
 * The class forwards each call to the COM object. Strings cross as BSTRs and enums as integers.
 * Each method is reached by the same DispId in both the interface and the class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    [Guid("728AB313-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    internal interface IAlternativeName
    {
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InitializeFromString([In] AlternativeNameType Type, [In][MarshalAs(UnmanagedType.BStr)] string strValue);

        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InitializeFromRawData([In] AlternativeNameType Type, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strRawData);

        /// <summary>
        /// Takes the object identifier as a COM interface pointer alongside the encoded raw data
        /// string.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InitializeFromOtherName([In][MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strRawData, [In] bool ToBeWrapped);
    }

    /// <summary>
    /// Because of CoClass, writing new CAlternativeName() in C# creates a CAlternativeNameClass
    /// instance.
    /// </summary>
    [ComImport]
    [CoClass(typeof(CAlternativeNameClass))]
    [Guid("884E2013-217D-11DA-B2A4-000E7BBB2B09")]
    internal interface CAlternativeName : IAlternativeName
    {
    }

    /// <summary>
    /// Shares its GUID with CAlternativeName, which makes it the class identifier.
    /// ClassInterfaceType.None exposes it only through the declared interfaces.
    /// </summary>
    [Guid("884E2013-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    internal class CAlternativeNameClass : IAlternativeName, CAlternativeName
    {
        /// <summary>
        /// extern with a runtime InternalCall has no managed body, and the runtime routes the call
        /// to the COM object. For that reason these DispIds must match IAlternativeName.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitializeFromString([In] AlternativeNameType Type, [In][MarshalAs(UnmanagedType.BStr)] string strValue);

        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitializeFromRawData([In] AlternativeNameType Type, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strRawData);

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitializeFromOtherName([In][MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strRawData, [In] bool ToBeWrapped);
    }
}
