namespace Jalrora.Core
{
    internal sealed class ToolboxServiceConditionAttribute
    {
    }
}
