namespace Jalrora.Core
{
    internal sealed class ReferenceHelper
    {
        internal static long ProcessFunction(EmulatorSerializer e)
        {
            return e.GreatestCumulativeTSNReceived;
        }
    }
}
