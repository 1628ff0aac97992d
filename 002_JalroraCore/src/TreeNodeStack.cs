namespace Jalrora.Core
{
    internal sealed class TreeNodeStack
    {
    }
}
