using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class AssistantHelperConditionAttribute
    {
        internal static DockingPaneType ProcessFunction(List<DockingPaneType> e, int o)
        {
            return e[o];
        }
    }
}
