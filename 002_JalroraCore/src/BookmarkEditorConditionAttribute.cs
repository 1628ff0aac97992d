namespace Jalrora.Core
{
    internal sealed class BookmarkEditorConditionAttribute
    {
    }
}
