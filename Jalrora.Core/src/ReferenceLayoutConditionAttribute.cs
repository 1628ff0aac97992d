using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class ReferenceLayoutConditionAttribute
    {
        internal static void ProcessFunction(List<ComponentList> e, ComponentList o)
        {
            e.Add(o);
        }
    }
}
