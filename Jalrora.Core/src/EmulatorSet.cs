namespace Jalrora.Core
{
    internal sealed class EmulatorSet
    {
        internal static void ProcessFunction(SctpStaleCookieCause e, long o)
        {
            e.MeasureOfStaleness = o;
        }
    }
}
