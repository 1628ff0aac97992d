namespace Jalrora.Core
{
    internal sealed class QueueEventArgsConditionAttribute
    {
    }
}
