namespace Jalrora.Core
{
    internal sealed class PcitureConverter
    {
        internal static void QuoteSymbol(ProcessLoader e, byte[] o)
        {
            e.ChunksToBeAuthenticated = o;
        }
    }
}
