using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class VectorTokenConditionAttribute
    {
        internal static bool ProcessFunction(List<SolutionInvoker> e, SolutionInvoker o)
        {
            return e.Remove(o);
        }
    }
}
