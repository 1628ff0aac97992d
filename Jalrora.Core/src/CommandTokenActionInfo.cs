using System;

namespace Jalrora.Core
{
    internal sealed class CommandTokenActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of CommandScope without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(CommandScope).TypeHandle;
        }
    }
}
