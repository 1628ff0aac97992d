using System;

namespace Jalrora.Core
{
    internal sealed class FileTreeActionInfo
    {
        /// <summary>
        /// Length as native unsigned size; an empty array gives zero.
        /// </summary>
        internal static UIntPtr ProcessFunction(ViewOptions[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
