namespace Jalrora.Core
{
    internal sealed class BookmarkSerializer
    {
    }
}
