namespace Jalrora.Core
{
    internal sealed class Solution
    {
        internal static WindowInfo ProcessFunction(SctpInitAckChunk e)
        {
            return e.HostNameAddress;
        }
    }
}
