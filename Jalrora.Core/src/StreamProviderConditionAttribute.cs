namespace Jalrora.Core
{
    internal sealed class StreamProviderConditionAttribute
    {
        internal static void ProcessFunction(UdpReceiveArgs e, QueueLayout<AddinEditor> o)
        {
            e.OnSuccess = o;
        }
    }
}
