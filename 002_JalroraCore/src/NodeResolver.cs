namespace Jalrora.Core
{
    internal sealed class NodeResolver
    {
    }
}
