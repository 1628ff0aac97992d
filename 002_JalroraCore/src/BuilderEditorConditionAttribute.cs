namespace Jalrora.Core
{
    internal sealed class BuilderEditorConditionAttribute
    {
    }
}
