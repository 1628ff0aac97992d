namespace Jalrora.Core
{
    internal sealed class AssistantQueueConditionAttribute
    {
    }
}
