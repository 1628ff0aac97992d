namespace Jalrora.Core
{
    internal sealed class SelectionDictionary
    {
        internal static object ProcessFunction(WorkerThread e)
        {
            return e.State;
        }
    }
}
