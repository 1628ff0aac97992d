namespace Jalrora.Core
{
    internal sealed class BookmarkStackConditionAttribute
    {
    }
}
