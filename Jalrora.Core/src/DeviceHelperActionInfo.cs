using System;

namespace Jalrora.Core
{
    internal sealed class DeviceHelperActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of ConfigSite without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(ConfigSite).TypeHandle;
        }
    }
}
