namespace Jalrora.Core
{
    internal sealed class WindowAttribute
    {
    }
}
