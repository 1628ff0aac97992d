namespace Jalrora.Core
{
    internal sealed class BookmarkProviderConditionAttribute
    {
        internal static void ProcessFunction(NetworkStack e, QueueLayout<LineCollection> o)
        {
            e.OnLeaveComplete = o;
        }
    }
}
