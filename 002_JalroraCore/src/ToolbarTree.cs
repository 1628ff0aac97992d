namespace Jalrora.Core
{
    internal sealed class ToolbarTree
    {
    }
}
