namespace Jalrora.Core
{
    internal sealed class BookmarkInfo
    {
    }
}
