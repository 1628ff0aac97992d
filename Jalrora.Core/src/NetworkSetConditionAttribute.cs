namespace Jalrora.Core
{
    internal sealed class NetworkSetConditionAttribute
    {
        internal static void ProcessFunction(SctpPacket e, SctpCommonHeader o)
        {
            e.Header = o;
        }
    }
}
