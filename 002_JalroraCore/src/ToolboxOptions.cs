namespace Jalrora.Core
{
    internal sealed class ToolboxOptions
    {
    }
}
