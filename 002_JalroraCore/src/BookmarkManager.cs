namespace Jalrora.Core
{
    internal sealed class BookmarkManager
    {
    }
}
