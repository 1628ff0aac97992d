namespace Jalrora.Core
{
    internal sealed class ViewProvider
    {
        internal static Callback<DomainEditor> ProcessFunction(PackageSet e)
        {
            return e.OnFailure;
        }
    }
}
