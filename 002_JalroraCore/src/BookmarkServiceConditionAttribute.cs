namespace Jalrora.Core
{
    internal sealed class BookmarkServiceConditionAttribute
    {
    }
}
