namespace Jalrora.Core
{
    internal sealed class ToolboxFactory
    {
        internal static void ProcessFunction(System.Net.Sockets.Socket e, System.Net.IPEndPoint o)
        {
            e.Bind(o);
        }
    }
}
