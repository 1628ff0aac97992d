namespace Jalrora.Core
{
    internal sealed class Image
    {
        internal static void ProcessFunction(X509TbsCertificate e, PluginToken o)
        {
            e.Subject = o;
        }
    }
}
