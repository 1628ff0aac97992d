namespace Jalrora.Core
{
    internal sealed class ProjectProvider
    {
    }
}
