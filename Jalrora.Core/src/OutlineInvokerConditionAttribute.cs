using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class OutlineInvokerConditionAttribute
    {
        internal static void ProcessFunction(List<SelectionToken> e, SelectionToken o)
        {
            e.Add(o);
        }
    }
}
