namespace Jalrora.Core
{
    internal sealed class WindowHelper
    {
    }
}
