namespace Jalrora.Core
{
    internal sealed class NetworkProviderConditionAttribute
    {
        internal static SelfSignedCertificate ProcessFunction(MediaStream e)
        {
            return e.DtlsCertificate;
        }
    }
}
