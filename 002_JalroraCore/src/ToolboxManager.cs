namespace Jalrora.Core
{
    internal sealed class ToolboxManager
    {
    }
}
