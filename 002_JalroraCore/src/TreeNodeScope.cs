namespace Jalrora.Core
{
    internal sealed class TreeNodeScope
    {
    }
}
