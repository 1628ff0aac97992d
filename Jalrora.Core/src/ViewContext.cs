namespace Jalrora.Core
{
    internal sealed class ViewContext
    {
        internal static BookmarkSet<byte[], PathList, AddinScope> ProcessFunction(DriveHelper e)
        {
            return e.OnData;
        }
    }
}
