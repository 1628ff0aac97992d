namespace Jalrora.Core
{
    internal sealed class ServerTable
    {
        internal static TransportAddress ProcessFunction(ToolbarStack e)
        {
            return e.RemoteAddress;
        }
    }
}
