namespace Jalrora.Core
{
    internal sealed class ProjectStream
    {
        internal static bool ProcessFunction(SctpDataChunk e)
        {
            return e.Unordered;
        }
    }
}
