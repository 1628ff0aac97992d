namespace Jalrora.Core
{
    internal sealed class BookmarkQueueActionInfo
    {
    }
}
