namespace Jalrora.Core
{
    internal sealed class ResourceScopeConditionAttribute
    {
    }
}
