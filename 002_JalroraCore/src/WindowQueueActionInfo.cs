namespace Jalrora.Core
{
    internal sealed class WindowQueueActionInfo
    {
    }
}
