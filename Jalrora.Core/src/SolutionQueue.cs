namespace Jalrora.Core
{
    internal sealed class SolutionQueue
    {
        internal static int ProcessFunction(System.Net.Sockets.Socket e, byte[] o, System.Net.IPEndPoint p)
        {
            return e.SendTo(o, p);
        }
    }
}
