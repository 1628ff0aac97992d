namespace Jalrora.Core
{
    internal sealed class ServerTokenConditionAttribute
    {
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<BuilderSettings> e, System.Exception o)
        {
            e.SetException(o);
        }
    }
}
