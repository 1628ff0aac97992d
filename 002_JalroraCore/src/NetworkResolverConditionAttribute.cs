namespace Jalrora.Core
{
    internal sealed class NetworkResolverConditionAttribute
    {
    }
}
