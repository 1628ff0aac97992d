namespace Jalrora.Core
{
    internal sealed class WindowScope
    {
    }
}
