namespace Jalrora.Core
{
    internal sealed class ToolboxDesignerConditionAttribute
    {
    }
}
