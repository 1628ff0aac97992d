using System;

namespace Jalrora.Core
{
    internal sealed class EmulatorInvokerActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of PackageLayout without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(PackageLayout).TypeHandle;
        }
    }
}
