namespace Jalrora.Core
{
    internal sealed class StoreInvokerConditionAttribute
    {
        internal static void ProcessFunction(PartitionOptions e, QueueLayout<IconType> o)
        {
            e.OnComplete = o;
        }
    }
}
