namespace Jalrora.Core
{
    internal sealed class ProcessOptions
    {
        internal static PluginToken QuoteSymbol(X509TbsCertificate e)
        {
            return e.Subject;
        }

        internal static PluginToken ProcessFunction(X509TbsCertificate e)
        {
            return e.Subject;
        }
    }
}
