namespace Jalrora.Core
{
    internal sealed class VectorQueueConditionAttribute
    {
    }
}
