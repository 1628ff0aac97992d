namespace Jalrora.Core
{
    internal sealed class NetworkDictionaryConditionAttribute
    {
        internal static void ProcessFunction(DiskStream e, BookmarkSet<StoreTree, PathList, AddinScope> o)
        {
            e.OnRTPPacket = o;
        }
    }
}
