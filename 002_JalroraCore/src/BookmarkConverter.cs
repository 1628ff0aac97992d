namespace Jalrora.Core
{
    internal sealed class BookmarkConverter
    {
    }
}
