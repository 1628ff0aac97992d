namespace Jalrora.Core
{
    internal sealed class SelectionResolverConditionAttribute
    {
    }
}
