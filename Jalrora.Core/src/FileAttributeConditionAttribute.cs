using System;

namespace Jalrora.Core
{
    internal sealed class FileAttributeConditionAttribute
    {
        /// <summary>
        /// For bytes, element count equals size in bytes: 16 gives 16.
        /// </summary>
        internal static UIntPtr ProcessFunction(global::System.Byte[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
