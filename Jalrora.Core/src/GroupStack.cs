using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class GroupStack
    {
        internal static SctpErrorCause[] ProcessFunction(List<SctpErrorCause> e)
        {
            return e.ToArray();
        }
    }
}
