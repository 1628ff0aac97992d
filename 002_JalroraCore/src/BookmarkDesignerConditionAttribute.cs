namespace Jalrora.Core
{
    internal sealed class BookmarkDesignerConditionAttribute
    {
    }
}
