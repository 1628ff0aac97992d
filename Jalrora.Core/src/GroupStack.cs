using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class GroupStack
    {
        internal static XmlFileStack[] ProcessFunction(List<XmlFileStack> e)
        {
            return e.ToArray();
        }
    }
}
