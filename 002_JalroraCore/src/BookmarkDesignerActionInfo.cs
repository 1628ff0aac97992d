namespace Jalrora.Core
{
    internal sealed class BookmarkDesignerActionInfo
    {
    }
}
