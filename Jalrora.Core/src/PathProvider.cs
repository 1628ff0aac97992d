namespace Jalrora.Core
{
    internal sealed class PathProvider
    {
    }
}
