namespace Jalrora.Core
{
    internal sealed class WindowEditorConditionAttribute
    {
    }
}
