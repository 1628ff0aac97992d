using System;

namespace Jalrora.Core
{
    internal sealed class FileEventArgsActionInfo
    {
        /// <summary>
        /// Forwards to the MethodAttribute overload taking an Int32.
        /// </summary>
        internal static MethodAttribute ProcessFunction(Int32 e)
        {
            return MethodAttribute.ProcessFunction(e);
        }
    }
}
