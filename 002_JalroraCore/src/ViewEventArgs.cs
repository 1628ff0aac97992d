namespace Jalrora.Core
{
    internal sealed class ViewEventArgs
    {
    }
}
