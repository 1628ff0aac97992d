namespace Jalrora.Core
{
    internal sealed class RegistryInfo
    {
        internal static QueueLayout<DomainResolver> ProcessFunction(PackageSet e)
        {
            return e.OnComplete;
        }
    }
}
