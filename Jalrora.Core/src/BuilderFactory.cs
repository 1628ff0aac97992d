using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class BuilderFactory
    {
        internal static int ProcessFunction(List<int> e)
        {
            return e.Count;
        }
    }
}
