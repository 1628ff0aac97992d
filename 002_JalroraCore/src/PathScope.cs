namespace Jalrora.Core
{
    internal sealed class PathScope
    {
    }
}
