namespace Jalrora.Core
{
    internal sealed class PcitureStreamConditionAttribute
    {
        internal static void ProcessFunction(DiskStream e, IconHelper<DiskLayout, int> o)
        {
            e.OnSCTPMessage = o;
        }
    }
}
