namespace Jalrora.Core
{
    internal sealed class ToolboxConverterConditionAttribute
    {
    }
}
