using System;

namespace Jalrora.Core
{
    internal sealed class ClientEditorActionInfo
    {
        /// <summary>
        /// Length as native unsigned size; a null array throws NullReferenceException.
        /// </summary>
        internal static UIntPtr ProcessFunction(global::Jalrora.Core.StoreAttribute[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
