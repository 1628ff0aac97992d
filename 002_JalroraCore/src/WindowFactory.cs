namespace Jalrora.Core
{
    internal sealed class WindowFactory
    {
    }
}
