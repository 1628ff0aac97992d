namespace Jalrora.Core
{
    internal sealed class BookmarkEditor
    {
    }
}
