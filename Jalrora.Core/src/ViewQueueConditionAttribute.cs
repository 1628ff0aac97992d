namespace Jalrora.Core
{
    internal sealed class ViewQueueConditionAttribute
    {
        internal static void ProcessFunction(StreamDesigner e, TransportAddress[] o)
        {
            e.ServerAddresses = o;
        }
    }
}
