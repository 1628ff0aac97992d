namespace Jalrora.Core
{
    internal sealed class PluginResolver
    {
        internal static long ProcessFunction(PcitureLayout e)
        {
            return e.PeerRWND;
        }
    }
}
