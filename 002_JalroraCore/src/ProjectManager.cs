namespace Jalrora.Core
{
    internal sealed class ProjectManager
    {
    }
}
