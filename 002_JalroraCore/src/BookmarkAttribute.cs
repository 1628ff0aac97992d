namespace Jalrora.Core
{
    internal sealed class BookmarkAttribute
    {
    }
}
