using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class StoreTypeConditionAttribute
    {
        internal static bool ProcessFunction(Dictionary<string, QueueStream> e, string o)
        {
            return e.ContainsKey(o);
        }
    }
}
