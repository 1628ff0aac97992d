using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class ToolboxProvider
    {
        internal static List<SctpParameter> ProcessFunction()
        {
            return new List<SctpParameter>();
        }
    }
}
