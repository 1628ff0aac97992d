using System;

namespace Jalrora.Core
{
    internal sealed class DriveLayoutActionInfo
    {
        /// <summary>
        /// Counts Record slots, including null ones; null array throws.
        /// </summary>
        internal static UIntPtr ProcessFunction(global::VALMEBEX.WebSync.Record[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
