namespace Jalrora.Core
{
    internal sealed class WindowScopeConditionAttribute
    {
        internal static void ProcessFunction(X509TbsCertificate e, Asn1Element o)
        {
            e.SourceAsn = o;
        }
    }
}
