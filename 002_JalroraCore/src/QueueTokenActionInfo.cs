namespace Jalrora.Core
{
    internal sealed class QueueTokenActionInfo
    {
    }
}
