namespace Jalrora.Core
{
    internal sealed class StreamSerializerConditionAttribute
    {
        internal static UdpSocket ProcessFunction(ToolbarResolver e)
        {
            return e.Socket;
        }
    }
}
