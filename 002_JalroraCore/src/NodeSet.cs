namespace Jalrora.Core
{
    internal sealed class NodeSet
    {
    }
}
