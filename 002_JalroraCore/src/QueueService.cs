namespace Jalrora.Core
{
    internal sealed class QueueService
    {
    }
}
