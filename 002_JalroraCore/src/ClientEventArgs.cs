namespace Jalrora.Core
{
    internal sealed class ClientEventArgs
    {
    }
}
