namespace Jalrora.Core
{
    internal sealed class TreeNodeManager
    {
    }
}
