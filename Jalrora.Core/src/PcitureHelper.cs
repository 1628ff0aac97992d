namespace Jalrora.Core
{
    internal sealed class PcitureHelper
    {
        internal static void ProcessFunction(SctpAssociation e, SctpSackChunk o)
        {
            e.FreshestReceivedSACK = o;
        }
    }
}
