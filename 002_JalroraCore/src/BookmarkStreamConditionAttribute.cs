namespace Jalrora.Core
{
    internal sealed class BookmarkStreamConditionAttribute
    {
    }
}
