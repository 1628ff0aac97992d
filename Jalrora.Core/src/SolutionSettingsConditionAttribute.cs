using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class SolutionSettingsConditionAttribute
    {
        internal static bool ProcessFunction(List<StubResolver> e, StubResolver o)
        {
            return e.Remove(o);
        }
    }
}
