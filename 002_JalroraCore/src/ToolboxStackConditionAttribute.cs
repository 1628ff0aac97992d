namespace Jalrora.Core
{
    internal sealed class ToolboxStackConditionAttribute
    {
    }
}
