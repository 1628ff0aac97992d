namespace Jalrora.Core
{
    internal sealed class WindowSerializer
    {
    }
}
