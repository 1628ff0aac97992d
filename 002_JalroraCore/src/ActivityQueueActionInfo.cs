namespace Jalrora.Core
{
    internal sealed class ActivityQueueActionInfo
    {
    }
}
