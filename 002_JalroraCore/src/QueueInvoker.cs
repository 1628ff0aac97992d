namespace Jalrora.Core
{
    internal sealed class QueueInvoker
    {
    }
}
