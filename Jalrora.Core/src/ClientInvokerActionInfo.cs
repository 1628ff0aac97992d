using System;

namespace Jalrora.Core
{
    internal sealed class ClientInvokerActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of StreamContext without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(StreamContext).TypeHandle;
        }
    }
}
