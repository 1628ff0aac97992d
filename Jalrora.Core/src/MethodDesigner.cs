using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class MethodDesigner
    {
        internal static void ProcessFunction(List<XmlFileStack> e, XmlFileStack o)
        {
            e.Add(o);
        }
    }
}
