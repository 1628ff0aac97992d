namespace Jalrora.Core
{
    internal sealed class OutlineScope
    {
        internal static Callback<AddinEditor> ProcessFunction(UdpReceiveArgs e)
        {
            return e.OnSuccess;
        }
    }
}
