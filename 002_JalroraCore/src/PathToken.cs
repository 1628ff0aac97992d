namespace Jalrora.Core
{
    internal sealed class PathToken
    {
    }
}
