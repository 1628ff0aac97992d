namespace Jalrora.Core
{
    internal sealed class ProcessEditorConditionAttribute
    {
        internal static System.Threading.Tasks.Task<PluginDictionary> ProcessFunction(System.Threading.Tasks.TaskCompletionSource<PluginDictionary> e)
        {
            return e.Task;
        }
    }
}
