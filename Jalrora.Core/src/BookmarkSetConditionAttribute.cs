namespace Jalrora.Core
{
    internal sealed class BookmarkSetConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, SctpDataChunk> e, string o)
        {
            return e.ContainsKey(o);
        }
    }
}
