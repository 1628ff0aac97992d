using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class IconConverter
    {
        internal static List<ViewInfo> ProcessFunction()
        {
            return new List<ViewInfo>();
        }
    }
}
