namespace Jalrora.Core
{
    internal sealed class OptionsContextActionInfo
    {
        internal static readonly RtpPacket lastName;
    }
}
