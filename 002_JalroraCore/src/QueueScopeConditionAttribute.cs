namespace Jalrora.Core
{
    internal sealed class QueueScopeConditionAttribute
    {
    }
}
