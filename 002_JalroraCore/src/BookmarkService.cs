namespace Jalrora.Core
{
    internal sealed class BookmarkService
    {
    }
}
