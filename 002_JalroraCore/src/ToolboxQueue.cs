namespace Jalrora.Core
{
    internal sealed class ToolboxQueue
    {
    }
}
