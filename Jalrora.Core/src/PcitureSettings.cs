namespace Jalrora.Core
{
    internal sealed class PcitureSettings
    {
        internal static long ProcessFunction(EmulatorSerializer e)
        {
            return e.NextTSNToSend;
        }
    }
}
