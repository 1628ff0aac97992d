using System;

namespace Jalrora.Core
{
    internal sealed class DiskAttributeActionInfo
    {
        /// <summary>
        /// Length as native unsigned size; an empty array gives zero.
        /// </summary>
        internal static UIntPtr ProcessFunction(IceComponent[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
