namespace Jalrora.Core
{
    internal sealed class ActivitySerializerActionInfo
    {
        internal static QueueLayout<AddinTable> ProcessFunction(object e)
        {
            return (QueueLayout<AddinTable>)e;
        }
    }
}
