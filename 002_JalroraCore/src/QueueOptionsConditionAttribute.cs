namespace Jalrora.Core
{
    internal sealed class QueueOptionsConditionAttribute
    {
    }
}
