namespace Jalrora.Core
{
    internal sealed class BookmarkHelper
    {
        internal static BookmarkSet<byte[], AddinScope, AddinScope> ProcessFunction(ReferenceToken e)
        {
            return e.OnSendData;
        }
    }
}
