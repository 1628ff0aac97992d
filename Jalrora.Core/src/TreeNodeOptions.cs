namespace Jalrora.Core
{
    internal sealed class TreeNodeOptions
    {
        internal static SctpCommonHeader ProcessFunction(SctpPacket e)
        {
            return e.Header;
        }
    }
}
