namespace Jalrora.Core
{
    internal sealed class ProjectContext
    {
    }
}
