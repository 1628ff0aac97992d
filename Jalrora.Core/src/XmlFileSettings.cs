namespace Jalrora.Core
{
    internal sealed class XmlFileSettings
    {
        internal static void ProcessFunction(SctpUnrecognizedChunkTypeCause e, SctpChunk o)
        {
            e.UnrecognizedChunk = o;
        }
    }
}
