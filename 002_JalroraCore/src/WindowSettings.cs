namespace Jalrora.Core
{
    internal sealed class WindowSettings
    {
    }
}
