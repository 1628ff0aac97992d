namespace Jalrora.Core
{
    internal sealed class QueueCollectionConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, SctpDataChunk> e, string o)
        {
            return e.Remove(o);
        }
    }
}
