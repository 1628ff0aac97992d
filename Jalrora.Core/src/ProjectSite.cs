namespace Jalrora.Core
{
    internal sealed class ProjectSite
    {
        internal static void ProcessFunction(ActionStream e, QueueLayout<SymbolDictionary> o)
        {
            e.TimeoutTimerThread = o;
        }
    }
}
