using System;

namespace Jalrora.Core
{
    internal sealed class EditorSerializerActionInfo
    {
        /// <summary>
        /// Length as native unsigned size; a null array throws NullReferenceException.
        /// </summary>
        internal static UIntPtr ProcessFunction(BitmapStack[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
