using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class ProcessManagerConditionAttribute
    {
        internal static void ProcessFunction(List<NetworkCollection> e)
        {
            e.Clear();
        }
    }
}
