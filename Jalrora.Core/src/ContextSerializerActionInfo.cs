using System;

namespace Jalrora.Core
{
    internal sealed class ContextSerializerActionInfo
    {
        /// <summary>
        /// Array of System.Activator; a negative e throws OverflowException.
        /// </summary>
        internal static Activator[] ProcessFunction(int e)
        {
            return new Activator[e];
        }
    }
}
