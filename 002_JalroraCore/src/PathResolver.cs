namespace Jalrora.Core
{
    internal sealed class PathResolver
    {
    }
}
