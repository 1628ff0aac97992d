namespace Jalrora.Core
{
    internal sealed class ToolboxProviderConditionAttribute
    {
    }
}
