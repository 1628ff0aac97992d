namespace Jalrora.Core
{
    internal sealed class BookmarkDictionary
    {
    }
}
