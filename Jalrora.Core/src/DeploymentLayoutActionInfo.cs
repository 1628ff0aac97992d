using System;

namespace Jalrora.Core
{
    internal sealed class DeploymentLayoutActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of ProcessHelper without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(ProcessHelper).TypeHandle;
        }
    }
}
