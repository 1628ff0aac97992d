namespace Jalrora.Core
{
    internal class BookmarkQueue
    {
    }
}
