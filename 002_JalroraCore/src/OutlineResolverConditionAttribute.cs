namespace Jalrora.Core
{
    internal sealed class OutlineResolverConditionAttribute
    {
    }
}
