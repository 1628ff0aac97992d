namespace Jalrora.Core
{
    internal sealed class ServerList
    {
        internal static void ProcessFunction(SctpInitChunk e, long o)
        {
            e.InitiateTag = o;
        }
    }
}
