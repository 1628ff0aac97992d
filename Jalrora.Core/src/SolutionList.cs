using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class SolutionList
    {
        internal static string ProcessFunction(List<string> e, int o)
        {
            return e[o];
        }
    }
}
