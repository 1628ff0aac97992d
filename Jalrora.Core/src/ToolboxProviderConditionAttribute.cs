namespace Jalrora.Core
{
    internal sealed class ToolboxProviderConditionAttribute
    {
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<AssemblyProvider> e, System.Exception o)
        {
            e.SetException(o);
        }
    }
}
