/*
 * Describes, read-only, one algorithm offered by a cryptographic provider: its names, its type,
 * the operations it supports, its key length range and step, and whether it is valid.
 * GetAlgorithmOid turns a key length and AlgorithmFlags into a CObjectId, which links this
 * description to the identifier objects declared by IObjectId. Each property has only a getter,
 * marshaled from the native object.
 */
using CERTENROLLLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace CERTENROLLLib
{
    [ComImport, Guid("728AB305-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    interface ICspAlgorithm
    {
        /// <summary>
        /// Length and AlgFlags are passed by value. The result comes back as a COM interface
        /// pointer typed as CObjectId.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CObjectId GetAlgorithmOid([In] int Length, [In] AlgorithmFlags AlgFlags);

        [DispId(1610743809)]
        int DefaultLength { [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610743810)]
        int IncrementLength { [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// String getters such as this one arrive as BSTRs and are converted to managed strings.
        /// </summary>
        [DispId(1610743811)]
        string LongName { [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; }

        /// <summary>
        /// The COM boolean result is converted to a managed bool by the default interop rules.
        /// </summary>
        [DispId(1610743812)]
        bool Valid { [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610743813)]
        int MaxLength { [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610743814)]
        int MinLength { [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610743815)]
        string Name { [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; }

        [DispId(1610743816)]
        AlgorithmType Type { [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Operations is a flags value, so test the bits you need rather than comparing the whole
        /// value for equality.
        /// </summary>
        [DispId(1610743817)]
        AlgorithmOperationFlags Operations { [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
