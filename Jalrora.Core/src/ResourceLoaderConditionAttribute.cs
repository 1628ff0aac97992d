namespace Jalrora.Core
{
    internal sealed class ResourceLoaderConditionAttribute
    {
        internal static void ProcessFunction(ToolbarResolver e, UdpSocket o)
        {
            e.Socket = o;
        }
    }
}
