namespace Jalrora.Core
{
    internal sealed class StreamLoader
    {
        internal static void ProcessFunction(SctpAssociation e, int o)
        {
            e.InitRetransmitsRemaining = o;
        }
    }
}
