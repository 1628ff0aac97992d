using System;

namespace Jalrora.Core
{
    internal sealed class DialogSerializerActionInfo
    {
        /// <summary>
        /// Length as native unsigned size; a null array throws NullReferenceException.
        /// </summary>
        internal static UIntPtr ProcessFunction(SctpParameter[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
