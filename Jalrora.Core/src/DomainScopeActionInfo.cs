using System;

namespace Jalrora.Core
{
    internal sealed class DomainScopeActionInfo
    {
        /// <summary>
        /// Length as native unsigned size; an empty array gives zero.
        /// </summary>
        internal static UIntPtr ProcessFunction(ConferenceLink[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
