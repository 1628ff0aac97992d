namespace Jalrora.Core
{
    internal sealed class BookmarkQueueActionInfo
    {
        internal static VirtualUdpSocket ProcessFunction(object e)
        {
            return (VirtualUdpSocket)e;
        }
    }
}
