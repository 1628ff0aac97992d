namespace Jalrora.Core
{
    internal sealed class TreeNodeTree
    {
    }
}
