namespace Jalrora.Core
{
    internal sealed class OutlineContext
    {
        internal static Org.BouncyCastle.Crypto.Tls.TlsFatalAlert ProcessFunction(byte e)
        {
            return new Org.BouncyCastle.Crypto.Tls.TlsFatalAlert(e);
        }
    }
}
