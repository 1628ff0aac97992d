namespace Jalrora.Core
{
    internal sealed class StoreInfo
    {
        internal static void ProcessFunction(Org.BouncyCastle.Crypto.Tls.DtlsTransport e)
        {
            e.Close();
        }
    }
}
