namespace Jalrora.Core
{
    internal sealed class StreamProviderConditionAttribute
    {
        internal static void ProcessFunction(UdpReceiveArgs e, Callback<AddinEditor> o)
        {
            e.OnSuccess = o;
        }
    }
}
