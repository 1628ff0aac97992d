namespace Jalrora.Core
{
    internal sealed class StoreListConditionAttribute
    {
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<PartitionLayout> e, System.Exception o)
        {
            e.SetException(o);
        }
    }
}
