namespace Jalrora.Core
{
    internal sealed class TreeNodeContext
    {
    }
}
