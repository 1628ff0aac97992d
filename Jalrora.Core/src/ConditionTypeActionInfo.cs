using System;

namespace Jalrora.Core
{
    internal sealed class ConditionTypeActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of StubResolver without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(StubResolver).TypeHandle;
        }
    }
}
