namespace Jalrora.Core
{
    internal sealed class BookmarkHelperConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>>> e) { e.Clear(); }
    }
}
