namespace Jalrora.Core
{
    internal sealed class BookmarkScopeConditionAttribute
    {
    }
}
