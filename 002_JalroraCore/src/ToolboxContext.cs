namespace Jalrora.Core
{
    internal sealed class ToolboxContext
    {
    }
}
