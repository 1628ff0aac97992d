using System;

namespace Jalrora.Core
{
    internal sealed class ConfigTypeActionInfo
    {
        /// <summary>
        /// Gives the runtime handle of BitmapProvider without needing an instance.
        /// </summary>
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(BitmapProvider).TypeHandle;
        }
    }
}
