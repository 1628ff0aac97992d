namespace Jalrora.Core
{
    internal sealed class ViewAttribute
    {
        internal static void ProcessFunction(SctpInitChunk e, long o)
        {
            e.ITSN = o;
        }
    }
}
