using System;

namespace Jalrora.Core
{
    internal sealed class FormSetActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of RegistryTree without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(RegistryTree).TypeHandle;
        }
    }
}
