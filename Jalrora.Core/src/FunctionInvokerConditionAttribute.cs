using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class FunctionInvokerConditionAttribute
    {
        internal static VectorAttribute[] ProcessFunction(List<VectorAttribute> e)
        {
            return e.ToArray();
        }
    }
}
