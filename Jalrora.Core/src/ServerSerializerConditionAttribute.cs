namespace Jalrora.Core
{
    internal sealed class ServerSerializerConditionAttribute
    {
        internal static void ProcessFunction(PathList e, BookmarkSet<byte[], AddinScope, AddinScope> o)
        {
            e.OnSendData = o;
        }
    }
}
