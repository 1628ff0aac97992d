namespace Jalrora.Core
{
    internal sealed class OptionsStreamConditionAttribute
    {
        internal static System.Threading.Tasks.Task<FormStream> ProcessFunction(System.Threading.Tasks.TaskCompletionSource<FormStream> e)
        {
            return e.Task;
        }
    }
}
