namespace Jalrora.Core
{
    internal sealed class IconCollection
    {
        internal static void ProcessFunction(System.Net.Sockets.Socket e, System.Net.Sockets.SocketOptionLevel o, System.Net.Sockets.SocketOptionName p, int q)
        {
            e.SetSocketOption(o, p, q);
        }
    }
}
