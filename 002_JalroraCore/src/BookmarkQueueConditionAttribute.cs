namespace Jalrora.Core
{
    internal sealed class BookmarkQueueConditionAttribute
    {
    }
}
