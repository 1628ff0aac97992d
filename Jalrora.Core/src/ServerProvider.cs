namespace Jalrora.Core
{
    internal sealed class ServerProvider
    {
        internal static NodeSite[] ProcessFunction(System.Collections.Generic.List<NodeSite> e)
        {
            return e.ToArray();
        }
    }
}
