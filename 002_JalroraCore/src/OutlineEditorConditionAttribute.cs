namespace Jalrora.Core
{
    internal sealed class OutlineEditorConditionAttribute
    {
    }
}
