namespace Jalrora.Core
{
    internal sealed class OutlineFactoryConditionAttribute
    {
        internal static System.Threading.Tasks.Task<TemplateSettings> ProcessFunction(System.Threading.Tasks.TaskCompletionSource<TemplateSettings> e)
        {
            return e.Task;
        }
    }
}
