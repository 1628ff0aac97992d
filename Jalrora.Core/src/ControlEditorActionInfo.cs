using System;

namespace Jalrora.Core
{
    internal sealed class ControlEditorActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of OutlineTable without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(OutlineTable).TypeHandle;
        }
    }
}
