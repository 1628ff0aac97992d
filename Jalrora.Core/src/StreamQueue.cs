namespace Jalrora.Core
{
    internal sealed class StreamQueue
    {
        internal static void ProcessFunction(PageScope e, long o)
        {
            e.ITSN = o;
        }
    }
}
