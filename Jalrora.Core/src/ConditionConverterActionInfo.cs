using System;

namespace Jalrora.Core
{
    internal sealed class ConditionConverterActionInfo
    {
        internal static RuntimeTypeHandle ProcessFunction()
        {
            // Gives the runtime handle of MemorySettings without needing an instance.
            return typeof(MemorySettings).TypeHandle;
        }
    }
}
