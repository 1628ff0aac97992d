namespace Jalrora.Core
{
    internal sealed class MethodQueueConditionAttribute
    {
    }
}
