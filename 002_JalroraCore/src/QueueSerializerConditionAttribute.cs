namespace Jalrora.Core
{
    internal sealed class QueueSerializerConditionAttribute
    {
    }
}
