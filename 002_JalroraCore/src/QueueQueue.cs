namespace Jalrora.Core
{
    internal sealed class QueueQueue
    {
    }
}
