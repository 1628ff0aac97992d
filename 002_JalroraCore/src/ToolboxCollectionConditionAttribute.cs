namespace Jalrora.Core
{
    internal sealed class ToolboxCollectionConditionAttribute
    {
    }
}
