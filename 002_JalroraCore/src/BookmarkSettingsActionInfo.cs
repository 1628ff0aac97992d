namespace Jalrora.Core
{
    internal sealed class BookmarkSettingsActionInfo
    {
    }
}
