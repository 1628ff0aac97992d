using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class ViewSettings
    {
        internal static int ProcessFunction(List<int> e, int o)
        {
            return e[o];
        }
    }
}
