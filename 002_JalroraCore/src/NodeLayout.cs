namespace Jalrora.Core
{
    internal sealed class NodeLayout
    {
    }
}
