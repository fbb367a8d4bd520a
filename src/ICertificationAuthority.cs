/*
 * Exposes one certification authority as a COM object whose values are read through an indexer
 * keyed by EnrollmentCAProperty.
 */
using CERTENROLLLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace CERTENROLLLib
{
    [ComImport, Guid("835D1F61-1E95-4BC8-B4D3-976C42B968F7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    interface ICertificationAuthority
    {
        /// <summary>
        /// The getter returns a VARIANT marshaled to object, so callers must cast the result to the
        /// type of the property they asked for.
        /// </summary>
        [DispId(1610743808)]
        [IndexerName("Property")]
        object this[[In] EnrollmentCAProperty Property]
        {
            [DispId(1610743808)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
    }
}
