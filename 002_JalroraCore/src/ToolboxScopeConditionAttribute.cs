namespace Jalrora.Core
{
    internal sealed class ToolboxScopeConditionAttribute
    {
    }
}
