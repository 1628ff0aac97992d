namespace Jalrora.Core
{
    internal sealed class QueueType
    {
    }
}
