using System;

namespace Jalrora.Core
{
    internal sealed class DialogTreeActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of PathSite without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(PathSite).TypeHandle;
        }
    }
}
