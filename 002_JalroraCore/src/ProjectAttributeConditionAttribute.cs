namespace Jalrora.Core
{
    internal sealed class ProjectAttributeConditionAttribute
    {
    }
}
