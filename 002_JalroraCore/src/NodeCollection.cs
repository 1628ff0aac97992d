namespace Jalrora.Core
{
    internal sealed class NodeCollection
    {
    }
}
