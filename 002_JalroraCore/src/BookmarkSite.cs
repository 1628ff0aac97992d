namespace Jalrora.Core
{
    internal sealed class BookmarkSite
    {
    }
}
