using System;

namespace Jalrora.Core
{
    internal sealed class ComponentQueueActionInfo
    {
        /// <summary>
        /// Counts elements, not bytes: five decimals give 5.
        /// </summary>
        internal static UIntPtr ProcessFunction(decimal[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
