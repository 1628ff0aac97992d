namespace Jalrora.Core
{
    internal sealed class SolutionTableConditionAttribute
    {
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<StoreStack> e, StoreStack o)
        {
            e.SetResult(o);
        }
    }
}
