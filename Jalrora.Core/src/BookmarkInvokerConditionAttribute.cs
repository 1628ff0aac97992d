namespace Jalrora.Core
{
    internal sealed class BookmarkInvokerConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<PartitionStack> e, PartitionStack o)
        {
            e(o);
        }
    }
}
