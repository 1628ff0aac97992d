using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class FormConverterConditionAttribute
    {
        internal static void ProcessFunction(List<ActionStream> e, ActionStream o)
        {
            e.Add(o);
        }
    }
}
