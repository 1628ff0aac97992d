namespace Jalrora.Core
{
    internal sealed class IconService
    {
        /// <summary>
        /// Sends the low-level control code o to the socket with input p; q receives the output.
        /// </summary>
        internal static int ProcessFunction(System.Net.Sockets.Socket e, int o, byte[] p, byte[] q)
        {
            return e.IOControl(o, p, q);
        }
    }
}
