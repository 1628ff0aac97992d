namespace Jalrora.Core
{
    internal sealed class SelectionLayout
    {
        internal static byte ProcessFunction(Org.BouncyCastle.Crypto.Tls.SignatureAndHashAlgorithm e)
        {
            return e.Signature;
        }
    }
}
