using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class ProcessCollectionConditionAttribute
    {
        internal static OptionsService[] ProcessFunction(List<OptionsService> e)
        {
            return e.ToArray();
        }
    }
}
