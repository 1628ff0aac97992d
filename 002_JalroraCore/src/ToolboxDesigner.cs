namespace Jalrora.Core
{
    internal sealed class ToolboxDesigner
    {
    }
}
