using System;

namespace Jalrora.Core
{
    internal sealed class ComponentSettingsActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of ClientService without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(ClientService).TypeHandle;
        }
    }
}
