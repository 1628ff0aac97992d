namespace Jalrora.Core
{
    internal sealed class StreamLoader
    {
        internal static void ProcessFunction(EmulatorSerializer e, int o)
        {
            e.InitRetransmitsRemaining = o;
        }
    }
}
