using System;

namespace Jalrora.Core
{
    internal sealed class DeploymentOptionsActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of CandidateAttribute without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(CandidateAttribute).TypeHandle;
        }
    }
}
