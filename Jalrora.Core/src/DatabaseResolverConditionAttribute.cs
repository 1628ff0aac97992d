using System;

namespace Jalrora.Core
{
    internal sealed class DatabaseResolverConditionAttribute
    {
        /// <summary>
        /// Counts addresses in the array, not bytes of any address.
        /// </summary>
        internal static UIntPtr ProcessFunction(global::System.Net.IPAddress[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
