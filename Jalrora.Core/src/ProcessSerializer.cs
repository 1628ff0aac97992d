namespace Jalrora.Core
{
    internal sealed class ProcessSerializer
    {
        internal static void QuoteSymbol(IceCandidate e, long o)
        {
            e.Priority = o;
        }
    }
}
