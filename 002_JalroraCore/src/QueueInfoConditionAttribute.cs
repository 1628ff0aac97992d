namespace Jalrora.Core
{
    internal sealed class QueueInfoConditionAttribute
    {
    }
}
