namespace Jalrora.Core
{
    internal sealed class IconList
    {
        internal static void ProcessFunction(SctpDataChunk e, int o)
        {
            e.StreamIdentifier = o;
        }
    }
}
