using System;

namespace Jalrora.Core
{
    internal sealed class EditorSerializerActionInfo
    {
        /// <summary>
        /// Length as native unsigned size; a null array throws NullReferenceException.
        /// </summary>
        internal static UIntPtr ProcessFunction(ConnectionType[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
