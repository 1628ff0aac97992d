namespace Jalrora.Core
{
    internal sealed class BookmarkDictionary
    {
        internal static void ProcessFunction(Callback<ConnectionEventArgs> e, ConnectionEventArgs o)
        {
            e(o);
        }
    }
}
