namespace Jalrora.Core
{
    internal sealed class TreeNodeProvider
    {
    }
}
