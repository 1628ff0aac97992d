namespace Jalrora.Core
{
    internal sealed class ProjectScopeConditionAttribute
    {
    }
}
