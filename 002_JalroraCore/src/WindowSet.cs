namespace Jalrora.Core
{
    internal sealed class WindowSet
    {
    }
}
