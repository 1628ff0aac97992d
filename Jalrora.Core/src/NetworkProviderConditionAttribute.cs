namespace Jalrora.Core
{
    internal sealed class NetworkProviderConditionAttribute
    {
        internal static LineEditor ProcessFunction(RegistryContext e)
        {
            return e.DtlsCertificate;
        }
    }
}
