using System;

namespace Jalrora.Core
{
    internal sealed class DeploymentOptionsActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of DatabaseToken without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(DatabaseToken).TypeHandle;
        }
    }
}
