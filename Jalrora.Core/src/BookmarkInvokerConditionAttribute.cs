namespace Jalrora.Core
{
    internal sealed class BookmarkInvokerConditionAttribute
    {
        internal static void ProcessFunction(Callback<PartitionStack> e, PartitionStack o)
        {
            e(o);
        }
    }
}
