using System;

namespace Jalrora.Core
{
    internal sealed class ControlInvokerActionInfo
    {
        /// <summary>
        /// Length as native unsigned size; an empty array gives zero.
        /// </summary>
        internal static UIntPtr ProcessFunction(RelayedCandidate[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
