namespace Jalrora.Core
{
    internal sealed class QueueInvokerConditionAttribute
    {
    }
}
