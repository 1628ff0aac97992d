using System;

namespace Jalrora.Core
{
    internal sealed class ConfigResolverActionInfo
    {
        /// <summary>
        /// Counts elements, not bytes: three longs give 3.
        /// </summary>
        internal static UIntPtr ProcessFunction(long[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
