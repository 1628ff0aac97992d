namespace Jalrora.Core
{
    internal sealed class MethodResolverConditionAttribute
    {
    }
}
