namespace Jalrora.Core
{
    internal sealed class ToolboxResolverConditionAttribute
    {
    }
}
