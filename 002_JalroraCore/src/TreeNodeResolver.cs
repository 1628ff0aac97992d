namespace Jalrora.Core
{
    internal sealed class TreeNodeResolver
    {
    }
}
