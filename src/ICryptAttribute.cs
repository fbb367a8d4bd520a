/*
 * Declares a COM attribute object that is set up from either a CObjectId or a CX509Attributes
 * collection. CCryptAttribute has its own identifier, inherits those two calls, and is the
 * parameter type that CCryptAttributes.Add takes.
 */
using CERTENROLLLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace CERTENROLLLib
{
    [ComImport, Guid("728AB32C-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    interface ICryptAttribute
    {
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeFromObjectId([In][MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        void InitializeFromValues([In][MarshalAs(UnmanagedType.Interface)] CX509Attributes pAttributes);
    }

    /// <summary>
    /// Adds no members. Casting a COM object to this interface succeeds only when the native object
    /// answers for this Guid, not ICryptAttribute's.
    /// </summary>
    [ComImport, Guid("884E202C-217D-11DA-B2A4-000E7BBB2B09")]
    interface CCryptAttribute : ICryptAttribute
    {
    }
}
