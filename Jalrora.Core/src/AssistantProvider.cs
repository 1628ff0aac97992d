namespace Jalrora.Core
{
    internal sealed class AssistantProvider
    {
        internal static System.Collections.IList ProcessFunction()
        {
            return Org.BouncyCastle.Crypto.Tls.TlsUtilities.GetDefaultSupportedSignatureAlgorithms();
        }
    }
}
