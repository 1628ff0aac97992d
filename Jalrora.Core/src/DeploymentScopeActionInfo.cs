using System;

namespace Jalrora.Core
{
    internal sealed class DeploymentScopeActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of DatabaseCollection without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(DatabaseCollection).TypeHandle;
        }
    }
}
