namespace Jalrora.Core
{
    internal sealed class BookmarkResolver
    {
    }
}
