namespace Jalrora.Core
{
    internal sealed class NodeDesignerConditionAttribute
    {
        internal static System.Threading.Tasks.Task<EmulatorSite> ProcessFunction(System.Threading.Tasks.TaskCompletionSource<EmulatorSite> e)
        {
            return e.Task;
        }
    }
}
