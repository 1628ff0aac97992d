namespace Jalrora.Core
{
    internal sealed class ProcessConverterConditionAttribute
    {
        internal static System.Threading.Tasks.TaskCompletionSource<PartitionLayout> ProcessFunction()
        {
            return new System.Threading.Tasks.TaskCompletionSource<PartitionLayout>();
        }
    }
}
