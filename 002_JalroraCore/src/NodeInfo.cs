namespace Jalrora.Core
{
    internal sealed class NodeInfo
    {
    }
}
