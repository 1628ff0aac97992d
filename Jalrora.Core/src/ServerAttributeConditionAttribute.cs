namespace Jalrora.Core
{
    internal sealed class ServerAttributeConditionAttribute
    {
        internal static System.Threading.Tasks.Task<ProcessType> ProcessFunction(System.Threading.Tasks.TaskCompletionSource<ProcessType> e)
        {
            return e.Task;
        }
    }
}
