namespace Jalrora.Core
{
    /// <summary>
    /// What a stream carries over its DTLS transport: RTP media (DTLS-SRTP) or SCTP data.
    /// </summary>
    public enum ResourceScope
    {
        Rtp = 1,
        Sctp = 2
    }
}
