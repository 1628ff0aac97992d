using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class VectorScopeConditionAttribute
    {
        internal static PathSettings[] ProcessFunction(List<PathSettings> e)
        {
            return e.ToArray();
        }
    }
}
