namespace Jalrora.Core
{
    internal sealed class FunctionResolverConditionAttribute
    {
    }
}
