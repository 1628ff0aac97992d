namespace Jalrora.Core
{
    internal sealed class GroupCollection
    {
        internal static bool ProcessFunction(SctpDataChunk e)
        {
            return e.Beginning;
        }
    }
}
