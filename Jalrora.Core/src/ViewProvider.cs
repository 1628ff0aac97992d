namespace Jalrora.Core
{
    internal sealed class ViewProvider
    {
        internal static QueueLayout<DomainEditor> ProcessFunction(PackageSet e)
        {
            return e.OnFailure;
        }
    }
}
