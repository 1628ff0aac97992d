namespace Jalrora.Core
{
    internal sealed class AssistantServiceConditionAttribute
    {
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<PublishSuccessArgs> e, PublishSuccessArgs o)
        {
            e.SetResult(o);
        }
    }
}
