namespace Jalrora.Core
{
    internal sealed class AssistantInvokerConditionAttribute
    {
    }
}
