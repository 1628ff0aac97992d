namespace Jalrora.Core
{
    internal sealed class ViewAttributeConditionAttribute
    {
        internal static void ProcessFunction(System.Threading.Tasks.TaskCompletionSource<DriveScope> e, DriveScope o)
        {
            e.SetResult(o);
        }
    }
}
