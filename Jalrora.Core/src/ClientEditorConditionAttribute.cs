using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class ClientEditorConditionAttribute
    {
        internal static int ProcessFunction(List<ActionStream> e)
        {
            return e.Count;
        }
    }
}
