namespace Jalrora.Core
{
    internal sealed class StreamQueueConditionAttribute
    {
    }
}
