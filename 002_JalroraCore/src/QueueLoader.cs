namespace Jalrora.Core
{
    internal sealed class QueueLoader
    {
    }
}
