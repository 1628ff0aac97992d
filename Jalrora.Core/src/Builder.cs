namespace Jalrora.Core
{
    internal sealed class Builder
    {
        internal static System.IAsyncResult ProcessFunction(System.Net.Sockets.Socket e, byte[] o, int p, int q, System.Net.Sockets.SocketFlags r, System.Net.IPEndPoint s, System.AsyncCallback t, object u)
        {
            return e.BeginSendTo(o, p, q, r, s, t, u);
        }
    }
}
