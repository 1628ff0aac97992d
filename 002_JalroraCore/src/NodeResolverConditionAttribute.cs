namespace Jalrora.Core
{
    internal sealed class NodeResolverConditionAttribute
    {
    }
}
