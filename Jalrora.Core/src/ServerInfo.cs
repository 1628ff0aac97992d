namespace Jalrora.Core
{
    /// <summary>
    /// RTP profile of a media stream: plain RTP/AVP(F) or SRTP-protected RTP/SAVP(F).
    /// </summary>
    public enum ServerInfo
    {
        Avp = 1,
        Savp = 2
    }
}
