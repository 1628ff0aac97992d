using System;

namespace Jalrora.Core
{
    internal sealed class ControlContextActionInfo
    {
        /// <summary>
        /// Length as native unsigned size; a null array throws NullReferenceException.
        /// </summary>
        internal static UIntPtr ProcessFunction(SctpErrorCause[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
