namespace Jalrora.Core
{
    internal sealed class WindowManager
    {
    }
}
