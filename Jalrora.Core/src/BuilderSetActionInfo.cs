using System;

namespace Jalrora.Core
{
    internal sealed class BuilderSetActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of FunctionTree without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(FunctionTree).TypeHandle;
        }
    }
}
