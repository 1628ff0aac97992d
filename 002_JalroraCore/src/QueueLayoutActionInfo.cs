namespace Jalrora.Core
{
    internal sealed class QueueLayoutActionInfo
    {
    }
}
