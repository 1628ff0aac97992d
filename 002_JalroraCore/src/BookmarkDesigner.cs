namespace Jalrora.Core
{
    internal class BookmarkDesigner
    {
    }
}
