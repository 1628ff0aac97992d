using System;

namespace Jalrora.Core
{
    internal sealed class ConditionContextActionInfo
    {
        internal static RuntimeTypeHandle ProcessFunction()
        {
            // Gives the runtime handle of ViewDictionary without needing an instance.
            return typeof(ViewDictionary).TypeHandle;
        }
    }
}
