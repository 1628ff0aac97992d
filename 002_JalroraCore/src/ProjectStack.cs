namespace Jalrora.Core
{
    internal sealed class ProjectStack
    {
    }
}
