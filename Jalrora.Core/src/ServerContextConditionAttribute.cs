namespace Jalrora.Core
{
    internal sealed class ServerContextConditionAttribute
    {
        internal static QueueLayout<PluginDictionary> ProcessFunction(BookmarkStack e) { return e.OnComplete; }
    }
}
