using System;
namespace Jalrora.Core
{
    internal sealed class BuilderAttributeActionInfo
    {
        internal static RuntimeTypeHandle ProcessFunction()
        {
            return typeof(ResourceContext).TypeHandle;
        }
    }
}
