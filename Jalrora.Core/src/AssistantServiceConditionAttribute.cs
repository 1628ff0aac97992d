namespace Jalrora.Core
{
    internal sealed class AssistantServiceConditionAttribute
    {
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<CommandManager> e, CommandManager o)
        {
            e.SetResult(o);
        }
    }
}
