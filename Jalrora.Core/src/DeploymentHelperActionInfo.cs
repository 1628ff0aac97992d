using System;

namespace Jalrora.Core
{
    internal sealed class DeploymentHelperActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of LineOptions without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(LineOptions).TypeHandle;
        }
    }
}
