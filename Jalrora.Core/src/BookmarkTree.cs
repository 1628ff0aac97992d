namespace Jalrora.Core
{
    internal sealed class BookmarkTree
    {
        internal static Org.BouncyCastle.Crypto.Tls.TlsSignerCredentials ProcessFunction(Org.BouncyCastle.Crypto.Tls.TlsContext e, Org.BouncyCastle.Crypto.Tls.Certificate o, Org.BouncyCastle.Crypto.AsymmetricKeyParameter p, Org.BouncyCastle.Crypto.Tls.SignatureAndHashAlgorithm q)
        {
            return new Org.BouncyCastle.Crypto.Tls.DefaultTlsSignerCredentials(e, o, p, q);
        }
    }
}
