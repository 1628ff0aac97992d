namespace Jalrora.Core
{
    internal sealed class ToolboxLayout
    {
    }
}
