namespace Jalrora.Core
{
    internal sealed class ToolboxEditor
    {
    }
}
