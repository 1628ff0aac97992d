namespace Jalrora.Core
{
    internal sealed class ProjectSiteConditionAttribute
    {
    }
}
