namespace Jalrora.Core
{
    internal sealed class BookmarkCollectionConditionAttribute
    {
    }
}
