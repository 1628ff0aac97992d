using System;

namespace Jalrora.Core
{
    internal sealed class FileLayoutActionInfo
    {
        /// <summary>
        /// Length as native unsigned size; an empty array gives zero.
        /// </summary>
        internal static UIntPtr ProcessFunction(EmulatedNetworkAdapter[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
