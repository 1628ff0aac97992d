namespace Jalrora.Core
{
    internal sealed class SolutionContext
    {
        internal static void ProcessFunction(Callback<WorkerThread> e, WorkerThread o)
        {
            e(o);
        }
    }
}
