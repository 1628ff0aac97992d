namespace Jalrora.Core
{
    internal sealed class BookmarkProviderConditionAttribute
    {
        internal static void ProcessFunction(NetworkStack e, Callback<LineCollection> o)
        {
            e.OnLeaveComplete = o;
        }
    }
}
