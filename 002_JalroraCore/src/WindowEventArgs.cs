namespace Jalrora.Core
{
    internal sealed class WindowEventArgs
    {
    }
}
