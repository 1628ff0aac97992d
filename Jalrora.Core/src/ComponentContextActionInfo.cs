using System;

namespace Jalrora.Core
{
    internal sealed class ComponentContextActionInfo
    {
        /// <summary>
        /// Length as native unsigned size; an empty array gives zero.
        /// </summary>
        internal static UIntPtr ProcessFunction(RtcpPacket[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
