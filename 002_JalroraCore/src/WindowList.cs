namespace Jalrora.Core
{
    internal sealed class WindowList
    {
    }
}
