namespace Jalrora.Core
{
    internal sealed class NodeTree
    {
    }
}
