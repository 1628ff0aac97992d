namespace Jalrora.Core
{
    internal sealed class TreeNodeDesigner
    {
        internal static void ProcessFunction(PackageResolver e, NodeInvoker o)
        {
            e.Method = o;
        }
    }
}
