namespace Jalrora.Core
{
    internal sealed class ReferenceQueueConditionAttribute
    {
    }
}
