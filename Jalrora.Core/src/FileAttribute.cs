namespace Jalrora.Core
{
    internal sealed class FileAttribute
    {
        internal static void ProcessFunction(SctpInitAckChunk e, int o)
        {
            e.OS = o;
        }
    }
}
