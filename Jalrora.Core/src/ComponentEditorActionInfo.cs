using System;

namespace Jalrora.Core
{
    internal sealed class ComponentEditorActionInfo
    {
        /// <summary>
        /// Length as native unsigned size; a null array throws NullReferenceException.
        /// </summary>
        internal static UIntPtr ProcessFunction(ResourceEditor[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
