namespace Jalrora.Core
{
    internal sealed class ToolboxFactory
    {
    }
}
