namespace Jalrora.Core
{
    internal sealed class BookmarkSerializerConditionAttribute
    {
    }
}
