namespace Jalrora.Core
{
    internal sealed class ToolboxInvokerConditionAttribute
    {
    }
}
