namespace Jalrora.Core
{
    internal sealed class TreeNodeFactory
    {
    }
}
