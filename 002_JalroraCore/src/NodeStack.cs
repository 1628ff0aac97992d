namespace Jalrora.Core
{
    internal sealed class NodeStack
    {
    }
}
