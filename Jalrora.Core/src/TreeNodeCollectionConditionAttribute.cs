using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class TreeNodeCollectionConditionAttribute
    {
        internal static ComponentList[] ProcessFunction(List<ComponentList> e)
        {
            return e.ToArray();
        }
    }
}
