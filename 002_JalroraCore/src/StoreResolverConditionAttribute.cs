namespace Jalrora.Core
{
    internal sealed class StoreResolverConditionAttribute
    {
    }
}
