using System;

namespace Jalrora.Core
{
    internal sealed class ComponentScopeActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of TreeNodeDictionary without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(TreeNodeDictionary).TypeHandle;
        }
    }
}
