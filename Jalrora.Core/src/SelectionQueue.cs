using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class SelectionQueue
    {
        internal static void ProcessFunction(List<short> e, int o, int p)
        {
            e.RemoveRange(o, p);
        }
    }
}
