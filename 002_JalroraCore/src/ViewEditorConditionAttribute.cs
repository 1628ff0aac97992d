namespace Jalrora.Core
{
    internal sealed class ViewEditorConditionAttribute
    {
    }
}
