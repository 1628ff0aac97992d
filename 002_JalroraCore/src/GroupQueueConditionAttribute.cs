namespace Jalrora.Core
{
    internal sealed class GroupQueueConditionAttribute
    {
    }
}
