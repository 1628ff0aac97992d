namespace Jalrora.Core
{
    internal sealed class ProjectSite
    {
        internal static void ProcessFunction(ActionStream e, Callback<WorkerThread> o)
        {
            e.TimeoutTimerThread = o;
        }
    }
}
