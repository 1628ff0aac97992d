namespace Jalrora.Core
{
    internal sealed class BitmapContextActionInfo
    {
        internal static UdpCandidate ProcessFunction(object e)
        {
            return (UdpCandidate)e;
        }
    }
}
