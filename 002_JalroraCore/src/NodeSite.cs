namespace Jalrora.Core
{
    internal class NodeSite
    {
    }
}
