namespace Jalrora.Core
{
    internal sealed class ResourceEditorConditionAttribute
    {
    }
}
