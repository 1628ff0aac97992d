namespace Jalrora.Core
{
    internal sealed class ProjectSite
    {
    }
}
