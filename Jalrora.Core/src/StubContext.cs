namespace Jalrora.Core
{
    internal sealed class StubContext
    {
        internal static void ProcessFunction(WorkerThread e, object o)
        {
            e.State = o;
        }
    }
}
