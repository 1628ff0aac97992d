namespace Jalrora.Core
{
    internal sealed class WindowCollection
    {
    }
}
