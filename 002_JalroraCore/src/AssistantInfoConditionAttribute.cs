namespace Jalrora.Core
{
    internal sealed class AssistantInfoConditionAttribute
    {
    }
}
