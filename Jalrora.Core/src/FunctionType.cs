namespace Jalrora.Core
{
    internal sealed class FunctionType
    {
        internal static void ProcessFunction(StreamDictionary e, RtcpPacket[] o)
        {
            e.Views = o;
        }
    }
}
