namespace Jalrora.Core
{
    internal sealed class ProcessEditorConditionAttribute
    {
    }
}
