namespace Jalrora.Core
{
    internal sealed class StreamSetConditionAttribute
    {
        internal static void ProcessFunction(EmulatedDatagramSocket e, int o)
        {
            e.RemotePort = o;
        }
    }
}
