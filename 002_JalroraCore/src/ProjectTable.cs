namespace Jalrora.Core
{
    internal sealed class ProjectTable
    {
    }
}
