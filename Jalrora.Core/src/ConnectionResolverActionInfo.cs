using System;

namespace Jalrora.Core
{
    internal sealed class ConnectionResolverActionInfo
    {
        /// <summary>
        /// Counts array slots, including null strings, not characters.
        /// </summary>
        internal static UIntPtr ProcessFunction(string[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
