namespace Jalrora.Core
{
    internal sealed class AssistantSerializer
    {
        internal static int ProcessFunction(Org.BouncyCastle.Crypto.Tls.DtlsTransport e, byte[] o, int p, int q, int r)
        {
            return e.Receive(o, p, q, r);
        }
    }
}
