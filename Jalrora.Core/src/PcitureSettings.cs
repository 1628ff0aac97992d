namespace Jalrora.Core
{
    internal sealed class PcitureSettings
    {
        internal static long ProcessFunction(SctpAssociation e)
        {
            return e.NextTSNToSend;
        }
    }
}
