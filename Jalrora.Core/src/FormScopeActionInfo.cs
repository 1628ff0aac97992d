using System;

namespace Jalrora.Core
{
    internal sealed class FormScopeActionInfo
    {
        /// <summary>
        /// Counts elements, not bytes: three ints give 3.
        /// </summary>
        internal static UIntPtr ProcessFunction(int[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
