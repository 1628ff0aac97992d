namespace Jalrora.Core
{
    internal sealed class WindowTree
    {
    }
}
