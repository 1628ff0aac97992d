namespace Jalrora.Core
{
    internal sealed class VectorOptionsConditionAttribute
    {
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<TemplateSettings> e, TemplateSettings o)
        {
            e.SetResult(o);
        }
    }
}
