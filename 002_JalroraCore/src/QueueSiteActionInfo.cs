namespace Jalrora.Core
{
    internal sealed class QueueSiteActionInfo
    {
    }
}
