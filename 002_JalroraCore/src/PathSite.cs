namespace Jalrora.Core
{
    internal class PathSite
    {
    }
}
