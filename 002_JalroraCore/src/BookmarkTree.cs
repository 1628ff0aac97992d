namespace Jalrora.Core
{
    internal sealed class BookmarkTree
    {
    }
}
