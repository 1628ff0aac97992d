namespace Jalrora.Core
{
    internal class NodeTable
    {
    }
}
