namespace Jalrora.Core
{
    internal sealed class QueueSiteActionInfo
    {
        internal static readonly long[] lastName;
    }
}
