using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class NodeLoaderConditionAttribute
    {
        internal static void ProcessFunction(List<ActionStream> e, int o)
        {
            e.RemoveAt(o);
        }
    }
}
