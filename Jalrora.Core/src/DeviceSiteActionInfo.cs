using System;

namespace Jalrora.Core
{
    internal sealed class DeviceSiteActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of PartitionTree without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(PartitionTree).TypeHandle;
        }
    }
}
