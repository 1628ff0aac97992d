using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class ToolboxQueue
    {
        internal static void ProcessFunction(List<int> e, int o, int[] p)
        {
            e.InsertRange(o, p);
        }

        internal static void ProcessFunction(List<int> e, int o, List<int> p)
        {
            e.InsertRange(o, p);
        }
    }
}
