namespace Jalrora.Core
{
    internal sealed class QueueCollectionConditionAttribute
    {
    }
}
