using System;

namespace Jalrora.Core
{
    internal sealed class DiskSiteActionInfo
    {
        /// <summary>
        /// Length as native unsigned size; a null array throws NullReferenceException.
        /// </summary>
        internal static UIntPtr ProcessFunction(EmulatedDevice[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
