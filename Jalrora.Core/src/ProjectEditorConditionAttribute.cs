namespace Jalrora.Core
{
    internal sealed class ProjectEditorConditionAttribute
    {
        internal static System.Threading.Tasks.Task<DriveScope> ProcessFunction(System.Threading.Tasks.TaskCompletionSource<DriveScope> e)
        {
            return e.Task;
        }
    }
}
