using System;

namespace Jalrora.Core
{
    internal sealed class FileHelperActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of RegistryResolver without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(RegistryResolver).TypeHandle;
        }
    }
}
