using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class MethodDesigner
    {
        internal static void ProcessFunction(List<SctpErrorCause> e, SctpErrorCause o)
        {
            e.Add(o);
        }
    }
}
