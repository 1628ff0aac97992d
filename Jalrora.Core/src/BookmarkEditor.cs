namespace Jalrora.Core
{
    internal sealed class BookmarkEditor
    {
        internal static void ProcessFunction(AddinScope e, string o)
        {
            e.IPAddress = o;
        }
    }
}
