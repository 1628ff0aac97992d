namespace Jalrora.Core
{
    internal sealed class QueueOptions
    {
    }
}
