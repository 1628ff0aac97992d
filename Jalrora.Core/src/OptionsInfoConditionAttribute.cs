using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class OptionsInfoConditionAttribute
    {
        internal static int ProcessFunction(List<DockingPaneType> e)
        {
            return e.Count;
        }
    }
}
