namespace Jalrora.Core
{
    internal sealed class VectorResolverConditionAttribute
    {
    }
}
