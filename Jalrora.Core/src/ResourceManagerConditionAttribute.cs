using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class ResourceManagerConditionAttribute
    {
        internal static void ProcessFunction(List<SolutionInvoker> e, SolutionInvoker[] o)
        {
            e.AddRange(o);
        }
    }
}
