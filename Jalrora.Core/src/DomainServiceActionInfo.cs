using System;

namespace Jalrora.Core
{
    internal sealed class DomainServiceActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of LineContext without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(LineContext).TypeHandle;
        }
    }
}
