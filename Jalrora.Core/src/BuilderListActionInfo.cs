using System;

namespace Jalrora.Core
{
    internal sealed class BuilderListActionInfo
    {
        /// <summary>
        /// Clears the caller's variable so it has no value afterwards.
        /// </summary>
        internal static void ProcessFunction(ref DateTime? e)
        {
            e = null;
        }
    }
}
