namespace Jalrora.Core
{
    internal sealed class ToolboxInvokerActionInfo
    {
    }
}
