namespace Jalrora.Core
{
    internal sealed class ProjectTree
    {
    }
}
