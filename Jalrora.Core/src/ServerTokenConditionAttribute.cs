namespace Jalrora.Core
{
    internal sealed class ServerTokenConditionAttribute
    {
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<ConnectSuccessArgs> e, System.Exception o)
        {
            e.SetException(o);
        }
    }
}
