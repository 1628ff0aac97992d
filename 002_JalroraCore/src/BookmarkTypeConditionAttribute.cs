namespace Jalrora.Core
{
    internal sealed class BookmarkTypeConditionAttribute
    {
    }
}
