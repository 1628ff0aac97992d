namespace Jalrora.Core
{
    internal sealed class WindowQueueConditionAttribute
    {
    }
}
