namespace Jalrora.Core
{
    internal sealed class BookmarkInfoConditionAttribute
    {
    }
}
