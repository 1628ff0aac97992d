namespace Jalrora.Core
{
    internal sealed class VectorSerializer
    {
        internal static byte[] ProcessFunction(Org.BouncyCastle.Asn1.X509.X509CertificateStructure e)
        {
            return e.GetDerEncoded();
        }
    }
}
