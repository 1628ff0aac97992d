namespace Jalrora.Core
{
    internal sealed class AssistantEditorActionInfo
    {
    }
}
