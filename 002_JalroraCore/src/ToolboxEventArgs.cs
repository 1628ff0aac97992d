namespace Jalrora.Core
{
    internal sealed class ToolboxEventArgs
    {
    }
}
