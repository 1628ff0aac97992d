namespace Jalrora.Core
{
    internal sealed class BookmarkActionInfo
    {
    }
}
