namespace Jalrora.Core
{
    internal sealed class AssistantOptionsConditionAttribute
    {
    }
}
