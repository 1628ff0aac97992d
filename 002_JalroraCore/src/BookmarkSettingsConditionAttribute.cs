namespace Jalrora.Core
{
    internal sealed class BookmarkSettingsConditionAttribute
    {
    }
}
