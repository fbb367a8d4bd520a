/*
 * Declares a COM object identifier. It can be set from a CERTENROLL_OBJECTID name, from a string
 * value, or from an algorithm name within a group, and it can report an algorithm name back.
 * CObjectId, its empty derived interface, is the identifier type that the other declarations pass
 * around.
 */
using CERTENROLLLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace CERTENROLLLib
{
    [ComImport, Guid("728AB300-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    interface IObjectId
    {
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeFromName([In] CERTENROLL_OBJECTID Name);

        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeFromValue([In][MarshalAs(UnmanagedType.BStr)] string strValue);

        /// <summary>
        /// Takes the same GroupId and KeyFlags that GetAlgorithmName accepts, plus AlgFlags and the
        /// name as a BSTR.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeFromAlgorithmName([In] ObjectIdGroupId GroupId, [In] ObjectIdPublicKeyFlags KeyFlags, [In] AlgorithmFlags AlgFlags, [In][MarshalAs(UnmanagedType.BStr)] string strAlgorithmName);

        /// <summary>
        /// Takes group and key flags but no AlgorithmFlags, and returns the name as a BSTR.
        /// </summary>
        [DispId(1610743815)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetAlgorithmName([In] ObjectIdGroupId GroupId, [In] ObjectIdPublicKeyFlags KeyFlags);
    }

    /// <summary>
    /// Empty interface with its own Guid. It is the form of the identifier used in the other
    /// interfaces' signatures.
    /// </summary>
    [ComImport, Guid("884E2000-217D-11DA-B2A4-000E7BBB2B09")]
    interface CObjectId : IObjectId
    {
    }
}
