namespace Jalrora.Core
{
    internal sealed class PluginSerializer
    {
        internal static long ProcessFunction(SctpDataChunk e)
        {
            return e.TSN;
        }
    }
}
