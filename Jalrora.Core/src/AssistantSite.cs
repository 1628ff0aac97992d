namespace Jalrora.Core
{
    internal sealed class AssistantSite
    {
        internal static Org.BouncyCastle.Asn1.X509.X509CertificateStructure[] ProcessFunction(Org.BouncyCastle.Crypto.Tls.Certificate e)
        {
            return e.GetCertificateList();
        }
    }
}
