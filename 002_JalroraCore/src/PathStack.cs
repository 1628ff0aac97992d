namespace Jalrora.Core
{
    internal sealed class PathStack
    {
    }
}
