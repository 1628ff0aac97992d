namespace Jalrora.Core
{
    internal sealed class QueueFactoryConditionAttribute
    {
    }
}
