namespace Jalrora.Core
{
    internal sealed class AssistantListConditionAttribute
    {
    }
}
