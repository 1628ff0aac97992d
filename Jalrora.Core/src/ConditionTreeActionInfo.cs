using System;

namespace Jalrora.Core
{
    internal sealed class ConditionTreeActionInfo
    {
        /// <summary>
        /// Counts elements, not bytes: four floats give 4.
        /// </summary>
        internal static UIntPtr ProcessFunction(global::System.Single[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
