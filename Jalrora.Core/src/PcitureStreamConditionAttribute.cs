namespace Jalrora.Core
{
    internal sealed class PcitureStreamConditionAttribute
    {
        internal static void ProcessFunction(IceComponent e, IconHelper<DiskLayout, int> o)
        {
            e.OnSCTPMessage = o;
        }
    }
}
