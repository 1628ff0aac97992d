namespace Jalrora.Core
{
    internal sealed class BookmarkDictionary
    {
        internal static void ProcessFunction(QueueLayout<ConnectionEventArgs> e, ConnectionEventArgs o)
        {
            e(o);
        }
    }
}
