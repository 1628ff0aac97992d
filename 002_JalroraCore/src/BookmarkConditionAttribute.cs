namespace Jalrora.Core
{
    internal sealed class BookmarkConditionAttribute
    {
    }
}
