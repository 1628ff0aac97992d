using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class WindowCollectionConditionAttribute
    {
        internal static bool ProcessFunction(List<string> e, string o)
        {
            return e.Contains(o);
        }
    }
}
