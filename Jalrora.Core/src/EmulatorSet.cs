namespace Jalrora.Core
{
    internal sealed class EmulatorSet
    {
        internal static void ProcessFunction(ReferenceSettings e, long o)
        {
            e.MeasureOfStaleness = o;
        }
    }
}
