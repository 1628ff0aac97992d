namespace Jalrora.Core
{
    internal sealed class BookmarkEditor
    {
        internal static void ProcessFunction(TransportAddress e, string o)
        {
            e.IPAddress = o;
        }
    }
}
