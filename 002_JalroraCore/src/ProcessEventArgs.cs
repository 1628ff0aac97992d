namespace Jalrora.Core
{
    internal sealed class ProcessEventArgs
    {
    }
}
