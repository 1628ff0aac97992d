namespace Jalrora.Core
{
    internal sealed class MethodSiteConditionAttribute
    {
        internal static void ProcessFunction(ToolbarLoader e, SelfSignedCertificate o)
        {
            e.Certificate = o;
        }
    }
}
