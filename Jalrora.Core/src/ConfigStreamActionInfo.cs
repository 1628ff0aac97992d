using System;

namespace Jalrora.Core
{
    internal sealed class ConfigStreamActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of RegistryStack without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(RegistryStack).TypeHandle;
        }
    }
}
