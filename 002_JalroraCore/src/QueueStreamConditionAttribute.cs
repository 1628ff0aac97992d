namespace Jalrora.Core
{
    internal sealed class QueueStreamConditionAttribute
    {
    }
}
