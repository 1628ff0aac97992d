namespace Jalrora.Core
{
    internal sealed class QueueServiceConditionAttribute
    {
    }
}
