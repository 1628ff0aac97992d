namespace Jalrora.Core
{
    internal sealed class ToolboxManagerConditionAttribute
    {
    }
}
