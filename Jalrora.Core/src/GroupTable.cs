using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class GroupTable
    {
        internal static List<short> ProcessFunction(List<short> e, int o, int p)
        {
            return e.GetRange(o, p);
        }
    }
}
