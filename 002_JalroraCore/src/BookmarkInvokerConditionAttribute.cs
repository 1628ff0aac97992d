namespace Jalrora.Core
{
    internal sealed class BookmarkInvokerConditionAttribute
    {
    }
}
