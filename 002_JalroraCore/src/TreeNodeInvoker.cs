namespace Jalrora.Core
{
    internal sealed class TreeNodeInvoker
    {
    }
}
