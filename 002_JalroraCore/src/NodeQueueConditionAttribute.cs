namespace Jalrora.Core
{
    internal sealed class NodeQueueConditionAttribute
    {
    }
}
