namespace Jalrora.Core
{
    internal sealed class TreeNodeCollection
    {
    }
}
