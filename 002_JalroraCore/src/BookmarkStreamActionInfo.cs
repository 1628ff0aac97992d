namespace Jalrora.Core
{
    internal sealed class BookmarkStreamActionInfo
    {
    }
}
