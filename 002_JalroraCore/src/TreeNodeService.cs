namespace Jalrora.Core
{
    internal sealed class TreeNodeService
    {
    }
}
