namespace Jalrora.Core
{
    internal class WindowService
    {
    }
}
