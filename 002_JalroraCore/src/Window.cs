namespace Jalrora.Core
{
    internal sealed class Window
    {
    }
}
