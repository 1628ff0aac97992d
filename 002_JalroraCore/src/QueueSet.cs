namespace Jalrora.Core
{
    internal sealed class QueueSet
    {
    }
}
