namespace Jalrora.Core
{
    internal sealed class NetworkEventArgs
    {
    }
}
