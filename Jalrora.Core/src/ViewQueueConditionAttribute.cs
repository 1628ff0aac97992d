namespace Jalrora.Core
{
    internal sealed class ViewQueueConditionAttribute
    {
        internal static void ProcessFunction(StreamDesigner e, AddinScope[] o)
        {
            e.ServerAddresses = o;
        }
    }
}
