namespace Jalrora.Core
{
    internal sealed class QueueStackConditionAttribute
    {
    }
}
