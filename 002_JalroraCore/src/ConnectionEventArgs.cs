namespace Jalrora.Core
{
    internal class ConnectionEventArgs
    {
    }
}
