namespace Jalrora.Core
{
    internal sealed class FormLayout
    {
        internal static void ProcessFunction(NodeService e, X509TbsCertificate o)
        {
            e.Certificate = o;
        }
    }
}
