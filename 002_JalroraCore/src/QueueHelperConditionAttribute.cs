namespace Jalrora.Core
{
    internal sealed class QueueHelperConditionAttribute
    {
    }
}
