namespace Jalrora.Core
{
    internal sealed class ToolboxProvider
    {
    }
}
