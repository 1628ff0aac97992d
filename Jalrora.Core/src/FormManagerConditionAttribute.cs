namespace Jalrora.Core
{
    internal sealed class FormManagerConditionAttribute
    {
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<PublishSuccessArgs> e, System.Exception o)
        {
            e.SetException(o);
        }
    }
}
