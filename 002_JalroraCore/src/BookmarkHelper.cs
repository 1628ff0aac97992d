namespace Jalrora.Core
{
    internal sealed class BookmarkHelper
    {
    }
}
