using System;

namespace Jalrora.Core
{
    internal sealed class ContextSettingsActionInfo
    {
        /// <summary>
        /// Length as native unsigned size; an empty array gives zero.
        /// </summary>
        internal static UIntPtr ProcessFunction(NetworkAdapterInfo[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
