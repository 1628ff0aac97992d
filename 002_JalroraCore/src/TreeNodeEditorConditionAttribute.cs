namespace Jalrora.Core
{
    internal sealed class TreeNodeEditorConditionAttribute
    {
    }
}
