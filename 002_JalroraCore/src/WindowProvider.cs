namespace Jalrora.Core
{
    internal sealed class WindowProvider
    {
    }
}
