namespace Jalrora.Core
{
    internal sealed class ProjectService
    {
    }
}
