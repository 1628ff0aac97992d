using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class FunctionDictionaryConditionAttribute
    {
        internal static void ProcessFunction(List<NetworkCollection> e, NetworkCollection o)
        {
            e.Add(o);
        }
    }
}
