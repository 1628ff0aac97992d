namespace Jalrora.Core
{
    internal sealed class NodeManager
    {
    }
}
