namespace Jalrora.Core
{
    internal sealed class ToolbarStreamConditionAttribute
    {
    }
}
