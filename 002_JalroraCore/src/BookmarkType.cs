namespace Jalrora.Core
{
    internal sealed class BookmarkType
    {
    }
}
