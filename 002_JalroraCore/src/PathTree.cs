namespace Jalrora.Core
{
    internal sealed class PathTree
    {
    }
}
