namespace Jalrora.Core
{
    internal sealed class ProjectSerializer
    {
    }
}
