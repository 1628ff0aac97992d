namespace Jalrora.Core
{
    internal sealed class PathTableConditionAttribute
    {
        internal static System.Threading.Tasks.Task<PublishSuccessArgs> ProcessFunction(System.Threading.Tasks.TaskCompletionSource<PublishSuccessArgs> e)
        {
            return e.Task;
        }
    }
}
