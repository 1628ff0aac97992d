namespace Jalrora.Core
{
    internal sealed class ResourceSettings
    {
        internal static void ProcessFunction(System.Collections.Generic.List<NodeSite> e, NodeSite o)
        {
            e.Add(o);
        }
    }
}
