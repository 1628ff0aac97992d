using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class ToolboxProvider
    {
        internal static List<StoreStream> ProcessFunction()
        {
            return new List<StoreStream>();
        }
    }
}
