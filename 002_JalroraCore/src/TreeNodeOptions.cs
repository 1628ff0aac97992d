namespace Jalrora.Core
{
    internal sealed class TreeNodeOptions
    {
    }
}
