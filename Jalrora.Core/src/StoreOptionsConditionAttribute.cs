namespace Jalrora.Core
{
    internal sealed class StoreOptionsConditionAttribute
    {
        internal static void ProcessFunction(PartitionOptions e, QueueLayout<DiskDictionary> o)
        {
            e.OnFailure = o;
        }
    }
}
