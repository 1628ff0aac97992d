namespace Jalrora.Core
{
    internal sealed class ProjectQueue
    {
    }
}
