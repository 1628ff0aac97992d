namespace Jalrora.Core
{
    internal sealed class ProjectDesignerConditionAttribute
    {
    }
}
