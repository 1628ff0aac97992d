namespace Jalrora.Core
{
    internal sealed class SelectionQueue
    {
    }
}
