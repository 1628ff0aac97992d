namespace Jalrora.Core
{
    internal sealed class QueueContextConditionAttribute
    {
    }
}
