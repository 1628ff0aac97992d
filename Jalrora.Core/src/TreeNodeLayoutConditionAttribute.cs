namespace Jalrora.Core
{
    internal sealed class TreeNodeLayoutConditionAttribute
    {
        internal static System.Threading.Tasks.Task<StoreStack> ProcessFunction(System.Threading.Tasks.TaskCompletionSource<StoreStack> e)
        {
            return e.Task;
        }
    }
}
