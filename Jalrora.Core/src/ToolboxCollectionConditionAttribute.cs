using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class ToolboxCollectionConditionAttribute
    {
        internal static List<NetworkCollection> ProcessFunction()
        {
            return new List<NetworkCollection>();
        }
    }
}
