using System;
namespace Jalrora.Core
{
    internal sealed class AssemblyActionInfo
    {
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(MenuContext).TypeHandle;
        }
    }
}
