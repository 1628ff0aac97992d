using System;
namespace Jalrora.Core
{
    internal sealed class AddinLoaderActionInfo
    {
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(PaneEventArgs).TypeHandle;
        }
    }
}
