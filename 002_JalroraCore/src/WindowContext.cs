namespace Jalrora.Core
{
    internal sealed class WindowContext
    {
    }
}
