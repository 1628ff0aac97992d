using System;

namespace Jalrora.Core
{
    internal sealed class FileLoaderActionInfo
    {
        /// <summary>
        /// Length as native unsigned size; a null array throws NullReferenceException.
        /// </summary>
        internal static UIntPtr ProcessFunction(Asn1Element[] e)
        {
            return (UIntPtr)(uint)e.Length;
        }
    }
}
