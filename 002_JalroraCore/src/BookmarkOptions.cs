namespace Jalrora.Core
{
    internal sealed class BookmarkOptions
    {
    }
}
