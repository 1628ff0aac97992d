namespace Jalrora.Core
{
    internal sealed class BookmarkLayoutConditionAttribute
    {
    }
}
