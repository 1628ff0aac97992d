namespace Jalrora.Core
{
    internal sealed class VectorResolverConditionAttribute
    {
        internal static void ProcessFunction(PackageSet e, QueueLayout<DomainEditor> o)
        {
            e.OnFailure = o;
        }
    }
}
