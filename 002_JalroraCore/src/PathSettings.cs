namespace Jalrora.Core
{
    internal abstract class PathSettings : PathList
    {
    }
}
