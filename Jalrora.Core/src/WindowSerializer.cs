namespace Jalrora.Core
{
    internal sealed class WindowSerializer
    {
        internal static bool ProcessFunction(SctpDataChunk e)
        {
            return e.Ending;
        }
    }
}
