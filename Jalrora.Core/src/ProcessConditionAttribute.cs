namespace Jalrora.Core
{
    internal sealed class ProcessConditionAttribute
    {
        internal static RtpPacket ProcessFunction(SolutionEditor e)
        {
            return e.Packet;
        }
    }
}
