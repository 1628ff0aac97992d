namespace Jalrora.Core
{
    internal sealed class ViewResolverConditionAttribute
    {
    }
}
