namespace Jalrora.Core
{
    internal sealed class ServerListConditionAttribute
    {
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<ProcessType> e, ProcessType o)
        {
            e.SetResult(o);
        }
    }
}
