namespace Jalrora.Core
{
    internal sealed class ProjectContext
    {
        internal static void ProcessFunction(SctpDataChunk e, bool o)
        {
            e.Acked = o;
        }
    }
}
