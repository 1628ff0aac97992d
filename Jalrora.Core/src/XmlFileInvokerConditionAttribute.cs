namespace Jalrora.Core
{
    internal sealed class XmlFileInvokerConditionAttribute
    {
        internal static void ProcessFunction(ToolbarResolver e, UdpSocket o)
        {
            e.ServerSocket = o;
        }
    }
}
