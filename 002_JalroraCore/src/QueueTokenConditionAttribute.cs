namespace Jalrora.Core
{
    internal sealed class QueueTokenConditionAttribute
    {
    }
}
