using System;

namespace Jalrora.Core
{
    internal sealed class ConfigConverterActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of DockingPaneEventArgs without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(DockingPaneEventArgs).TypeHandle;
        }
    }
}
