namespace Jalrora.Core
{
    internal sealed class ProjectEditorConditionAttribute
    {
    }
}
