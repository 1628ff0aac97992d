namespace Jalrora.Core
{
    internal sealed class ToolboxType
    {
    }
}
