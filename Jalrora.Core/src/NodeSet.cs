using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class NodeSet
    {
        internal static int ProcessFunction(List<short> e)
        {
            return e.Count;
        }
    }
}
