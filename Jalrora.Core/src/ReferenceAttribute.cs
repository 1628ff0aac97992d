namespace Jalrora.Core
{
    internal sealed class ReferenceAttribute
    {
        internal static void ProcessFunction(EmulatorSerializer e, long o)
        {
            e.GreatestReceivedTSN = o;
        }
    }
}
