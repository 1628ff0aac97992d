namespace Jalrora.Core
{
    internal sealed class BookmarkSetConditionAttribute
    {
    }
}
