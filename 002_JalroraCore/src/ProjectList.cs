namespace Jalrora.Core
{
    internal sealed class ProjectList
    {
    }
}
