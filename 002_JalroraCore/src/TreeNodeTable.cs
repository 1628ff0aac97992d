namespace Jalrora.Core
{
    internal sealed class TreeNodeTable
    {
    }
}
