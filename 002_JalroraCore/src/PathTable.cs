namespace Jalrora.Core
{
    internal sealed class PathTable
    {
    }
}
