namespace Jalrora.Core
{
    internal sealed class StreamEditorConditionAttribute
    {
    }
}
