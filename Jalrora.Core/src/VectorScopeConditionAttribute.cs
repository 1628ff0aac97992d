using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class VectorScopeConditionAttribute
    {
        internal static HostCandidate[] ProcessFunction(List<HostCandidate> e)
        {
            return e.ToArray();
        }
    }
}
