namespace Jalrora.Core
{
    internal sealed class PathSerializer
    {
    }
}
