namespace Jalrora.Core
{
    /// <summary>
    /// DTLS setup role (SDP a=setup, RFC 4145/5763).
    /// </summary>
    public enum BitmapSettings
    {
        Active = 1,
        Passive = 2,
        ActPass = 3
    }
}
