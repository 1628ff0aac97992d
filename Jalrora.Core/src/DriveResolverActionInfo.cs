using System;

namespace Jalrora.Core
{
    internal sealed class DriveResolverActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of SymbolProvider without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(SymbolProvider).TypeHandle;
        }
    }
}
