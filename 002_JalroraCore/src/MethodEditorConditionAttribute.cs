namespace Jalrora.Core
{
    internal sealed class MethodEditorConditionAttribute
    {
    }
}
