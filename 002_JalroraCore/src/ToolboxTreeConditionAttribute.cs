namespace Jalrora.Core
{
    internal sealed class ToolboxTreeConditionAttribute
    {
    }
}
