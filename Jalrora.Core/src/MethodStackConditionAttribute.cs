namespace Jalrora.Core
{
    internal sealed class MethodStackConditionAttribute
    {
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<ImageScope> e, System.Exception o)
        {
            e.SetException(o);
        }
    }
}
