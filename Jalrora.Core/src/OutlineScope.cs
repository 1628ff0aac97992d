namespace Jalrora.Core
{
    internal sealed class OutlineScope
    {
        internal static QueueLayout<AddinEditor> ProcessFunction(UdpReceiveArgs e)
        {
            return e.OnSuccess;
        }
    }
}
