namespace Jalrora.Core
{
    internal sealed class ProcessEventArgs
    {
        internal static System.IAsyncResult ProcessFunction(System.Net.Sockets.Socket e, byte[] o, int p, int q, System.Net.Sockets.SocketFlags r, ref System.Net.EndPoint s, System.AsyncCallback t, object u)
        {
            return e.BeginReceiveFrom(o, p, q, r, ref s, t, u);
        }
    }
}
