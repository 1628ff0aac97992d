using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class BuilderTypeConditionAttribute
    {
        internal static List<NetworkCollection>.Enumerator ProcessFunction(List<NetworkCollection> e)
        {
            return e.GetEnumerator();
        }
    }
}
