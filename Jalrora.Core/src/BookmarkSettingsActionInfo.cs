namespace Jalrora.Core
{
    internal sealed class BookmarkSettingsActionInfo
    {
        internal static ToolbarStack ProcessFunction(object e)
        {
            return (ToolbarStack)e;
        }
    }
}
