namespace Jalrora.Core
{
    internal sealed class ToolboxSetConditionAttribute
    {
    }
}
