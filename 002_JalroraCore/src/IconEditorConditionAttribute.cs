namespace Jalrora.Core
{
    internal sealed class IconEditorConditionAttribute
    {
    }
}
