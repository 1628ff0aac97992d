namespace Jalrora.Core
{
    internal sealed class SolutionToken
    {
        internal static SctpChunk[] ProcessFunction(SctpPacket e)
        {
            return e.UnrecognizedChunksThatShouldBeReportedToSender;
        }
    }
}
