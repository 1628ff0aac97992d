namespace Jalrora.Core
{
    internal sealed class PathManager
    {
    }
}
