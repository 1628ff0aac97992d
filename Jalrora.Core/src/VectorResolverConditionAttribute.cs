namespace Jalrora.Core
{
    internal sealed class VectorResolverConditionAttribute
    {
        internal static void ProcessFunction(PackageSet e, Callback<DomainEditor> o)
        {
            e.OnFailure = o;
        }
    }
}
