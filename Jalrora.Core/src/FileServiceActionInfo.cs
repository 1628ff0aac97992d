using System;

namespace Jalrora.Core
{
    internal sealed class FileServiceActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of DockingPaneType without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(DockingPaneType).TypeHandle;
        }
    }
}
