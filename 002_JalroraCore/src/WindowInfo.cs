namespace Jalrora.Core
{
    internal class WindowInfo
    {
    }
}
