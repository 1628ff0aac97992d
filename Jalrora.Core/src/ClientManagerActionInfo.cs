using System;

namespace Jalrora.Core
{
    internal sealed class ClientManagerActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of ContextConverter without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(ContextConverter).TypeHandle;
        }
    }
}
