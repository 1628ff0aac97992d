namespace Jalrora.Core
{
    internal sealed class BookmarkDictionaryConditionAttribute
    {
    }
}
