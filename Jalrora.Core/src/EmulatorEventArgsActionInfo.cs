using System;

namespace Jalrora.Core
{
    internal sealed class EmulatorEventArgsActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of ReferenceInfo without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(ReferenceInfo).TypeHandle;
        }
    }
}
