using System;

namespace Jalrora.Core
{
    internal sealed class ConnectionInfoActionInfo
    {
        /// <summary>
        /// Counts elements, not bytes: two doubles give 2.
        /// </summary>
        internal static UIntPtr ProcessFunction(global::System.Double[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
