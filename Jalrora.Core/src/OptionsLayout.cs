namespace Jalrora.Core
{
    internal sealed class OptionsLayout
    {
        internal static SctpSackChunk ProcessFunction(SctpAssociation e)
        {
            return e.SACKOnReceivedDATA;
        }
    }
}
