namespace Jalrora.Core
{
    internal sealed class PathService
    {
    }
}
