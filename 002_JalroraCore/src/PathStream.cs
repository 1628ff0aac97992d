namespace Jalrora.Core
{
    internal sealed class PathStream
    {
    }
}
