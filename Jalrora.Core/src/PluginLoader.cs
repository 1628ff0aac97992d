namespace Jalrora.Core
{
    internal sealed class PluginLoader
    {
        internal static Asn1Element ProcessFunction(X509TbsCertificate e)
        {
            return e.SourceAsn;
        }
    }
}
