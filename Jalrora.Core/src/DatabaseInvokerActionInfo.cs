using System;

namespace Jalrora.Core
{
    internal sealed class DatabaseInvokerActionInfo
    {
        /// <summary>
        /// Forwards to the MethodAttribute overload that takes a UInt32.
        /// </summary>
        internal static bool ProcessFunction(MethodAttribute e, UInt32 o)
        {
            return MethodAttribute.ProcessFunction(e, o);
        }
    }
}
