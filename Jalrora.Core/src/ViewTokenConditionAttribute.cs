namespace Jalrora.Core
{
    internal sealed class ViewTokenConditionAttribute
    {
        internal static void ProcessFunction(X509TbsCertificate e, byte[] o)
        {
            e.IssuerUniqueId = o;
        }
    }
}
