namespace Jalrora.Core
{
    internal sealed class ReferenceTableConditionAttribute
    {
        internal static System.Threading.Tasks.TaskCompletionSource<PartitionCollection> ProcessFunction()
        {
            return new System.Threading.Tasks.TaskCompletionSource<PartitionCollection>();
        }
    }
}
