namespace Jalrora.Core
{
    internal abstract class NodeFactory : OutlineLoader
    {
    }
}
