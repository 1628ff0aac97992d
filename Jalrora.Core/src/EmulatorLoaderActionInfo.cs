using System;

namespace Jalrora.Core
{
    internal sealed class EmulatorLoaderActionInfo
    {
        /// <summary>
        /// Elements start at 0.0f; a negative e throws OverflowException.
        /// </summary>
        internal static global::System.Single[] ProcessFunction(int e)
        {
            return new global::System.Single[e];
        }
    }
}
