namespace Jalrora.Core
{
    internal sealed class ToolboxContextConditionAttribute
    {
    }
}
