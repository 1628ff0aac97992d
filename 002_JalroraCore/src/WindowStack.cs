namespace Jalrora.Core
{
    internal sealed class WindowStack
    {
    }
}
