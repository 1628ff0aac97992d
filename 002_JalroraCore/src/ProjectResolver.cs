namespace Jalrora.Core
{
    internal sealed class ProjectResolver
    {
    }
}
