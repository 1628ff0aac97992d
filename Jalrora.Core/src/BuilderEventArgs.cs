using System;
namespace Jalrora.Core
{
    internal sealed class BuilderEventArgs
    {
        internal static Type ProcessFunction(Type e)
        {
            return e.BaseType;
        }
    }
}
