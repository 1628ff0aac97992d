using System;

namespace Jalrora.Core
{
    internal sealed class EmulatorSiteActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of PaneSerializer without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(PaneSerializer).TypeHandle;
        }
    }
}
