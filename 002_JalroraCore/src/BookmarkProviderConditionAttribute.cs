namespace Jalrora.Core
{
    internal sealed class BookmarkProviderConditionAttribute
    {
    }
}
