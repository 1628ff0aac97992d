namespace Jalrora.Core
{
    internal sealed class TreeNodeSetConditionAttribute
    {
        internal static void ProcessFunction(FileInvoker e, IconHelper<DiskLayout, int> o)
        {
            e.OnSCTPMessage = o;
        }
    }
}
