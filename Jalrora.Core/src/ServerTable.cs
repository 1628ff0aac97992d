namespace Jalrora.Core
{
    internal sealed class ServerTable
    {
        internal static AddinScope ProcessFunction(ToolbarStack e)
        {
            return e.RemoteAddress;
        }
    }
}
