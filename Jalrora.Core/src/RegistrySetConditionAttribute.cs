namespace Jalrora.Core
{
    internal sealed class RegistrySetConditionAttribute
    {
        internal static BitmapToken<RtpPacket, IceCandidate, TransportAddress, PackageHelper, MediaStream> ProcessFunction(MediaStream e)
        {
            return e.OnRTPPacket;
        }
    }
}
