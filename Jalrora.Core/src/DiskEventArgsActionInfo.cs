using System;

namespace Jalrora.Core
{
    internal sealed class DiskEventArgsActionInfo
    {
        /// <summary>
        /// Needs a uint array; an int array throws InvalidCastException here.
        /// </summary>
        internal static UInt32[] ProcessFunction(object e)
        {
            return (UInt32[])e;
        }
    }
}
