namespace Jalrora.Core
{
    internal sealed class ToolboxTypeConditionAttribute
    {
    }
}
