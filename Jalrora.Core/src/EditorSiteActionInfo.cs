using System;

namespace Jalrora.Core
{
    internal sealed class EditorSiteActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of EditorStack without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(EditorStack).TypeHandle;
        }
    }
}
