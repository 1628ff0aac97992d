namespace Jalrora.Core
{
    internal sealed class QueueQueueConditionAttribute
    {
    }
}
