namespace Jalrora.Core
{
    internal sealed class NodeScope
    {
    }
}
