using System;

namespace Jalrora.Core
{
    internal sealed class ConnectionScopeActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of DiskProvider without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(DiskProvider).TypeHandle;
        }
    }
}
