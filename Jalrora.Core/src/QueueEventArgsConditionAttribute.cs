using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class QueueEventArgsConditionAttribute
    {
        internal static Dictionary<string, NetworkCollection>.KeyCollection ProcessFunction(Dictionary<string, NetworkCollection> e)
        {
            return e.Keys;
        }
    }
}
