namespace Jalrora.Core
{
    internal sealed class NetworkLayoutConditionAttribute
    {
        internal static System.Threading.Tasks.Task<IconResolver> ProcessFunction(System.Threading.Tasks.TaskCompletionSource<IconResolver> e)
        {
            return e.Task;
        }
    }
}
