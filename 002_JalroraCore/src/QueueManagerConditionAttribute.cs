namespace Jalrora.Core
{
    internal sealed class QueueManagerConditionAttribute
    {
    }
}
