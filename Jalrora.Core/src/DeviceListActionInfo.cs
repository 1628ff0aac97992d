using System;

namespace Jalrora.Core
{
    internal sealed class DeviceListActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of PcitureTree without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(PcitureTree).TypeHandle;
        }
    }
}
