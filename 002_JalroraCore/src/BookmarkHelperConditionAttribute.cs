namespace Jalrora.Core
{
    internal sealed class BookmarkHelperConditionAttribute
    {
    }
}
