using System;

namespace Jalrora.Core
{
    internal sealed class EmulatorDesignerActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of TreeNodeLoader without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(TreeNodeLoader).TypeHandle;
        }
    }
}
