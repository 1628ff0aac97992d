namespace Jalrora.Core
{
    internal sealed class ViewToken
    {
        internal static int ProcessFunction(Org.BouncyCastle.Crypto.Tls.DtlsTransport e)
        {
            return e.GetReceiveLimit();
        }
    }
}
