namespace Jalrora.Core
{
    internal sealed class BookmarkScopeConditionAttribute
    {
        internal static void ProcessFunction(MediaStream e, TransportAddress[] o)
        {
            e.ServerAddresses = o;
        }
    }
}
