namespace Jalrora.Core
{
    internal sealed class PathTableConditionAttribute
    {
        internal static System.Threading.Tasks.Task<CommandManager> ProcessFunction(System.Threading.Tasks.TaskCompletionSource<CommandManager> e)
        {
            return e.Task;
        }
    }
}
