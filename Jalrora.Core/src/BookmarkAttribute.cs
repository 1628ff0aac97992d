namespace Jalrora.Core
{
    internal sealed class BookmarkAttribute
    {
        internal static void ProcessFunction(X509TbsCertificate e, X509AlgorithmIdentifier o)
        {
            e.SignatureAlgorithm = o;
        }
    }
}
