namespace Jalrora.Core
{
    internal sealed class RegistryInfo
    {
        internal static Callback<DomainResolver> ProcessFunction(PackageSet e)
        {
            return e.OnComplete;
        }
    }
}
