using System;
namespace Jalrora.Core
{
    internal sealed class BitmapTableActionInfo
    {
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(RegistryLayout).TypeHandle;
        }
    }
}
