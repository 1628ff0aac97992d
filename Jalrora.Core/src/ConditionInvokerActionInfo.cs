using System;

namespace Jalrora.Core
{
    internal sealed class ConditionInvokerActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of DatabaseSite without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(DatabaseSite).TypeHandle;
        }
    }
}
