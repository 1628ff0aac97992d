using System;

namespace Jalrora.Core
{
    internal sealed class DeviceInvokerActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of ComponentDictionary without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(ComponentDictionary).TypeHandle;
        }
    }
}
