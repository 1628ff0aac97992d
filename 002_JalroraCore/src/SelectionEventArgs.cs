namespace Jalrora.Core
{
    internal sealed class SelectionEventArgs
    {
    }
}
