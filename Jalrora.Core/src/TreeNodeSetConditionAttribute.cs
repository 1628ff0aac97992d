namespace Jalrora.Core
{
    internal sealed class TreeNodeSetConditionAttribute
    {
        internal static void ProcessFunction(SctpTransport e, IconHelper<DiskLayout, int> o)
        {
            e.OnSCTPMessage = o;
        }
    }
}
