namespace Jalrora.Core
{
    internal sealed class ToolboxConditionAttribute
    {
    }
}
