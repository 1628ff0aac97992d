namespace Jalrora.Core
{
    internal sealed class BookmarkHelperConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, QueueLayout<SubscribeReceiveArgs>>> e) { e.Clear(); }
    }
}
