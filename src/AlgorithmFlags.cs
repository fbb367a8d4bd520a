/*
 * Enum with a zero value meaning no flags and a wrap flag of 1.
 */
using System.Runtime.CompilerServices;

namespace CERTENROLLLib
{
    internal enum AlgorithmFlags
    {
        AlgorithmFlagsNone = 0,
        AlgorithmFlagsWrap = 1
    }
}
