namespace Jalrora.Core
{
    internal sealed class ToolboxInfo
    {
    }
}
