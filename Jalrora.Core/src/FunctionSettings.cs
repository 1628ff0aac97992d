using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class FunctionSettings
    {
        internal static void ProcessFunction(List<int> e, int[] o)
        {
            e.AddRange(o);
        }

        internal static void ProcessFunction(List<int> e, List<int> o)
        {
            e.AddRange(o);
        }
    }
}
