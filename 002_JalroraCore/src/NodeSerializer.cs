namespace Jalrora.Core
{
    internal class NodeSerializer
    {
    }
}
