using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class TreeNodeLayout
    {
        internal static ViewInfo[] ProcessFunction(List<ViewInfo> e)
        {
            return e.ToArray();
        }
    }
}
