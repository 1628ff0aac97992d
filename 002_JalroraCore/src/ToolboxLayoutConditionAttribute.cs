namespace Jalrora.Core
{
    internal sealed class ToolboxLayoutConditionAttribute
    {
    }
}
